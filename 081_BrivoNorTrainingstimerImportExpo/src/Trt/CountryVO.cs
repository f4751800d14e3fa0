/*
 * Carries one CountryEntity through export and import as a data contract: its Guid key, code,
 * name, deletion flag, and creation and change stamps with user keys. Both CopyFrom overloads copy
 * only these scalar fields; PersonLstObj and PlaceLstObj are not filled by this class and hold
 * whatever a caller or the deserializer puts there. UpdateAbstractBusinessObject writes every
 * field into an existing entity and reports whether any field differed, while
 * ToAbstractBusinessObject builds a new entity from the same fields. Import runs nothing extra
 * before the base import, and Equals compares the scalar fields and then both lists element by
 * element.
 */
using System.Collections.Generic;
using System.Linq;

using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;

using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt
{
    /// <summary>
    /// DataContract für das Business-Objekt <code>BrivoNor.Trainingstimer.BusinessObjects.Entities.CountryEntity</code>.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class CountryVO : TrtBaseVO
    {
        #region variables
        /// <summary>
        /// Own key of the country; Equals, both copy directions and the name-based accessors use
        /// it.
        /// </summary>
        protected System.Guid _countryID;
        protected string _code;
        protected string _name;
        /// <summary>
        /// Copied like every other field; nothing in this class skips objects flagged as deleted.
        /// </summary>
        protected bool _objectIsDeleted;
        /// <summary>
        /// The four audit fields are copied from the entity on export and assigned back unchanged
        /// on import, so this class writes the exported stamps and user keys into the target entity
        /// as they are.
        /// </summary>
        protected System.DateTime _objectCreatedDateTime;
        protected System.Guid _objectCreatedUserID;
        protected System.DateTime _objectChangedDateTime;
        protected System.Guid _objectChangedUserID;
        #endregion

        #region related business object variables
        /// <summary>
        /// Backing fields for the lists; they start as null and are created on first read through
        /// the getters.
        /// </summary>
        private List<PersonVO> _PersonLstObj;
        private List<PlaceVO> _PlaceLstObj;
        #endregion

        #region constructor
        /// <summary>
        /// Standardkonstruktor.
        /// </summary>
        public CountryVO()
        {
        }
        #endregion

        /// <summary>
        /// Gibt die zugehörige Business-Relation zurück.
        /// </summary>
        public override IBusinessObjectDAC GetBusinessObjectDAC()
        {
            // Returns the shared DAC instance for countries.
            return CountryDAC.Instance;
        }
        #region Properties
        /// <summary>
        /// Eigenschaft CountryID.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid CountryID
        {
            get
            {
                return _countryID;
            }
            set
            {
                _countryID = value;
            }
        }
        /// <summary>
        /// Eigenschaft Code.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }
        /// <summary>
        /// Eigenschaft Name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        /// <summary>
        /// Eigenschaft ObjectIsDeleted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ObjectIsDeleted
        {
            get
            {
                return _objectIsDeleted;
            }
            set
            {
                _objectIsDeleted = value;
            }
        }
        /// <summary>
        /// Eigenschaft ObjectCreatedDateTime.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ObjectCreatedDateTime
        {
            get
            {
                return _objectCreatedDateTime;
            }
            set
            {
                _objectCreatedDateTime = value;
            }
        }
        /// <summary>
        /// Eigenschaft ObjectCreatedUserID.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ObjectCreatedUserID
        {
            get
            {
                return _objectCreatedUserID;
            }
            set
            {
                _objectCreatedUserID = value;
            }
        }
        /// <summary>
        /// Eigenschaft ObjectChangedDateTime.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ObjectChangedDateTime
        {
            get
            {
                return _objectChangedDateTime;
            }
            set
            {
                _objectChangedDateTime = value;
            }
        }
        /// <summary>
        /// Eigenschaft ObjectChangedUserID.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ObjectChangedUserID
        {
            get
            {
                return _objectChangedUserID;
            }
            set
            {
                _objectChangedUserID = value;
            }
        }
        #endregion

        #region Objects
        /// <summary>
        /// Related Object Eigenschaft PersonLstObj.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<PersonVO> PersonLstObj
        {
            get 
			{
				// Creates an empty list on first read, so the getter does not return null;
				// assigning null through the setter only lasts until the next read, which replaces
				// it with a new empty list.
				if (_PersonLstObj == null) _PersonLstObj = new List<PersonVO>();
            	return _PersonLstObj;
			}
			set 
			{
            	_PersonLstObj = value;
			}
        }
        /// <summary>
        /// Related Object Eigenschaft PlaceLstObj.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<PlaceVO> PlaceLstObj
        {
            get 
			{
				// Same lazy creation as PersonLstObj; a read also creates the backing list on the
				// instance, including reads made from Equals.
				if (_PlaceLstObj == null) _PlaceLstObj = new List<PlaceVO>();
            	return _PlaceLstObj;
			}
			set 
			{
            	_PlaceLstObj = value;
			}
        }
        #endregion

        /// <summary>
        /// Kopiert die Daten eines abstrakten Value-Objekts in die lokalen Daten.
        /// </summary>
        /// <param name="abstractObj">Das abstrakte Value-Objekt, welches kopiert werden soll.</param>
        public override void CopyFrom(AbstractVO abstractObj)
        {
        	// The base fields are copied first; the cast throws InvalidCastException if
        	// abstractObj is not a CountryVO.
        	base.CopyFrom(abstractObj);

        	var vo = (CountryVO)abstractObj;

            // Only scalar fields are copied; the person and place lists are not carried across.
            _countryID = vo._countryID;
            _code = vo._code;
            _name = vo._name;
            _objectIsDeleted = vo._objectIsDeleted;
            _objectCreatedDateTime = vo._objectCreatedDateTime;
            _objectCreatedUserID = vo._objectCreatedUserID;
            _objectChangedDateTime = vo._objectChangedDateTime;
            _objectChangedUserID = vo._objectChangedUserID;
		}

        /// <summary>
        /// Kopiert die Daten eines BusinessObjects in die lokalen Daten.
		/// </summary>
        /// <param name="exportConfiguration">Die Export-Konfiguration.</param>
        /// <param name="abstractBusinessObjectObj">Das Business-Objekt.</param>
        /// <param name="includeDependingObjects">Sollen alle abhängigen Referenzen exportiert werden? (Alle Referenzen, auf die das Business-Objekt eine Referenz besitzt.)</param>
        public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
        {
            // includeDependingObjects is passed to the base only; this override does not use it
            // for the person or place lists.
            base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);

            // The cast throws if the business object is not a CountryEntity.
            var businessObj = (CountryEntity)abstractBusinessObjectObj;
            _countryID = businessObj.CountryID;
            _code = businessObj.Code;
            _name = businessObj.Name;
            _objectIsDeleted = businessObj.ObjectIsDeleted;
            _objectCreatedDateTime = businessObj.ObjectCreatedDateTime;
            _objectCreatedUserID = businessObj.ObjectCreatedUserID;
            _objectChangedDateTime = businessObj.ObjectChangedDateTime;
            _objectChangedUserID = businessObj.ObjectChangedUserID;
        }

        /// <summary>
        /// Kopiert die Daten eines Value-Objekts in ein Business-Objekt.
        /// </summary>
        /// <param name="businessObject">Das Business-Objekt.</param>
        /// <returns>Gibt zurück, ob das Business-Objekt verändert wurde.</returns>
        public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
        {
		    var changed = base.UpdateAbstractBusinessObject(businessObject);
            var businessObj = (CountryEntity)businessObject;

            // Compare-then-assign for each of the eight fields; if, for example, only
            // ObjectChangedDateTime differs, changed turns true at that comparison, the last
            // comparison is then skipped by ||, and all eight assignments still run.
            changed = changed || !AbstractVO.objectsEqual(businessObj.CountryID, _countryID);
            businessObj.CountryID = _countryID;
            changed = changed || !AbstractVO.objectsEqual(businessObj.Code, _code);
            businessObj.Code = _code;
            changed = changed || !AbstractVO.objectsEqual(businessObj.Name, _name);
            businessObj.Name = _name;
            changed = changed || !AbstractVO.objectsEqual(businessObj.ObjectIsDeleted, _objectIsDeleted);
            businessObj.ObjectIsDeleted = _objectIsDeleted;
            changed = changed || !AbstractVO.objectsEqual(businessObj.ObjectCreatedDateTime, _objectCreatedDateTime);
            businessObj.ObjectCreatedDateTime = _objectCreatedDateTime;
            changed = changed || !AbstractVO.objectsEqual(businessObj.ObjectCreatedUserID, _objectCreatedUserID);
            businessObj.ObjectCreatedUserID = _objectCreatedUserID;
            changed = changed || !AbstractVO.objectsEqual(businessObj.ObjectChangedDateTime, _objectChangedDateTime);
            businessObj.ObjectChangedDateTime = _objectChangedDateTime;
            changed = changed || !AbstractVO.objectsEqual(businessObj.ObjectChangedUserID, _objectChangedUserID);
            businessObj.ObjectChangedUserID = _objectChangedUserID;

            // The value is true if the base or any single field reported a difference.
            return changed;
        }

        /// <summary>
        /// Importiert ein Business-Objekt.
        /// </summary>
        /// <param name="dbSession">Die Datenbank-Session.</param>
        /// <param name="importConfigurationObj">Die Import-Konfiguration.</param>
        /// <param name="wasImported">Wurde das Business-Objekt neu importiert?</param>
        /// <returns>Das importierte Business-Objekt.</returns>
        public override AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported)
        {
        	// This block is empty, so the person and place lists are not imported before this
        	// country; only the base import runs.
        	if (importConfigurationObj.ImportDependingObjects)
			{
			}

			// wasImported and the returned entity come only from the base import.
			return base.Import(dbSession, importConfigurationObj, out wasImported);
        }

        /// <summary>Gibt die Daten einer Eigenschaft zurück.</summary>
        /// <param name="propertyName">Bezeichnung der Eigenschaft.</param>
        public override object GetPropertyValue(string propertyName)
        {
            // The lists cannot be read by name here; those names and any unknown name fall through
            // to the base.
            switch (propertyName)
            {
                case "CountryID":
                    return CountryID;
                case "Code":
                    return Code;
                case "Name":
                    return Name;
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
                default: return base.GetPropertyValue(propertyName);
            }
        }

        /// <summary>Setzt die Daten einer Eigenschaft.</summary>
        /// <param name="propertyName">Bezeichnung der Eigenschaft.</param>
        /// <param name="value">Der Wert, welcher gesetzt werden soll.</param>
        public override void SetPropertyValue(string propertyName, object value)
        {
            // (bool), (Guid) and (DateTime) are unboxing casts that throw on null or on a value of
            // another type; the (string) casts accept null.
            switch (propertyName)
            {
                case "CountryID":
                    CountryID = (System.Guid)value;
                    break;
                case "Code":
                    Code = (string)value;
                    break;
                case "Name":
                    Name = (string)value;
                    break;
                case "ObjectIsDeleted":
                    ObjectIsDeleted = (bool)value;
                    break;
                case "ObjectCreatedDateTime":
                    ObjectCreatedDateTime = (System.DateTime)value;
                    break;
                case "ObjectCreatedUserID":
                    ObjectCreatedUserID = (System.Guid)value;
                    break;
                case "ObjectChangedDateTime":
                    ObjectChangedDateTime = (System.DateTime)value;
                    break;
                case "ObjectChangedUserID":
                    ObjectChangedUserID = (System.Guid)value;
                    break;
                default: base.SetPropertyValue(propertyName, value); break;
            }
        }

        /// <summary>
        /// Erzeugt ein Business-Objekt, anhand der Daten des Value-Objekts.
        /// </summary>
        /// <param name="dbSession">Die Datanbank-Session.</param>
        /// <returns>Das erzeugte Business-Objekt.</returns>
        public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
        {
			// Only the scalar fields are set on the new entity; the lists are not converted.
			var businessObj = new CountryEntity(dbSession);
			businessObj.UndoChanges();

			businessObj.CountryID = _countryID;
			businessObj.Code = _code;
			businessObj.Name = _name;
			businessObj.ObjectIsDeleted = _objectIsDeleted;
			businessObj.ObjectCreatedDateTime = _objectCreatedDateTime;
			businessObj.ObjectCreatedUserID = _objectCreatedUserID;
			businessObj.ObjectChangedDateTime = _objectChangedDateTime;
			businessObj.ObjectChangedUserID = _objectChangedUserID;

			return businessObj;
		}

        /// <summary>
        /// Implementierung der Equals-Methode.
        /// </summary>
        /// <param name="obj">Die Value-Objekte, welche verglichen werden sollen.</param>
        public override bool Equals(object obj)
	    {
	        // as yields null for null and for other types, so both cases end as not equal.
	        var vo = obj as CountryVO;
        	if (vo == null) return false;

	        if ((_countryID != vo._countryID)) return false;
	        // String != compares the characters ordinally, not the references, so two equal codes
	        // loaded separately still match.
	        if ((_code != vo._code)) return false;
	        if ((_name != vo._name)) return false;
	        if ((_objectIsDeleted != vo._objectIsDeleted)) return false;
	        // DateTime != compares ticks only and ignores Kind, so a local and a UTC value with
	        // the same ticks count as equal.
	        if ((_objectCreatedDateTime != vo._objectCreatedDateTime)) return false;
	        if ((_objectCreatedUserID != vo._objectCreatedUserID)) return false;
	        if ((_objectChangedDateTime != vo._objectChangedDateTime)) return false;
	        if ((_objectChangedUserID != vo._objectChangedUserID)) return false;
            // Because the getters create lists on first read, neither side is ever null here, and
            // two unset lists compare as equal empty sequences; SequenceEqual is order-sensitive
            // and uses PersonVO.Equals, so [A,B] and [B,A] count as different.
            if ((this.PersonLstObj == null && vo.PersonLstObj != null) ||
                (this.PersonLstObj != null && (vo.PersonLstObj == null || !this.PersonLstObj.SequenceEqual(vo.PersonLstObj)))) return false;
            // Same element-by-element, order-sensitive comparison for places, using
            // PlaceVO.Equals.
            if ((this.PlaceLstObj == null && vo.PlaceLstObj != null) ||
                (this.PlaceLstObj != null && (vo.PlaceLstObj == null || !this.PlaceLstObj.SequenceEqual(vo.PlaceLstObj)))) return false;

            // The base comparison runs last, after every local field and both lists have matched.
            return base.Equals(obj);
	    }
    }
}
