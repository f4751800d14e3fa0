using System.Linq;
using System.Collections.Generic;

using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;

using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt
{
    /// <summary>
    /// DataContract für das Business-Objekt <code>BrivoNor.Trainingstimer.BusinessObjects.Entities.ComputationTypeEntity</code>.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class ComputationTypeVO : TrtBaseVO
    {
        #region variables
        /// <summary>
        /// Integer key, unlike the Guid keys of the other value objects.
        /// </summary>
        protected int _computationTypeID;
        protected string _name;
        protected string _shortcut;
        #endregion

        #region related business object variables
        /// <summary>
        /// Only filled through the property setter or through the list returned by the getter.
        /// CopyFrom and Import in this class never set it.
        /// </summary>
        private List<CategoryVO> _CategoryLstObj;
        #endregion

        #region constructor
        /// <summary>
        /// Standardkonstruktor.
        /// </summary>
        public ComputationTypeVO()
        {
        }
        #endregion

        /// <summary>
        /// Gibt die zugehörige Business-Relation zurück.
        /// </summary>
        public override IBusinessObjectDAC GetBusinessObjectDAC()
        {
            // Ties this value object to the data access class that the base import and update
            // logic uses.
            return ComputationTypeDAC.Instance;
        }
        #region Properties
        /// <summary>
        /// Eigenschaft ComputationTypeID.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ComputationTypeID
        {
            get
            {
                return _computationTypeID;
            }
            set
            {
                _computationTypeID = value;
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
        /// Eigenschaft Shortcut.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Shortcut
        {
            get
            {
                return _shortcut;
            }
            set
            {
                _shortcut = value;
            }
        }
        #endregion

        #region Objects
        /// <summary>
        /// Related Object Eigenschaft CategoryLstObj.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<CategoryVO> CategoryLstObj
        {
            get 
			{
				// Created on first read, so the getter never returns null and callers can add
				// items directly. Reading the property allocates a list as a side effect.
				if (_CategoryLstObj == null) _CategoryLstObj = new List<CategoryVO>();
            	return _CategoryLstObj;
			}
			set 
			{
            	_CategoryLstObj = value;
			}
        }
        #endregion

        /// <summary>
        /// Kopiert die Daten eines abstrakten Value-Objekts in die lokalen Daten.
        /// </summary>
        /// <param name="abstractObj">Das abstrakte Value-Objekt, welches kopiert werden soll.</param>
        public override void CopyFrom(AbstractVO abstractObj)
        {
        	// Base fields are copied first. The cast throws InvalidCastException for other VO
        	// types after the base copy has run.
        	base.CopyFrom(abstractObj);

        	var vo = (ComputationTypeVO)abstractObj;

            // The category list is not copied. The target keeps its own list.
            _computationTypeID = vo._computationTypeID;
            _name = vo._name;
            _shortcut = vo._shortcut;
		}

        /// <summary>
        /// Kopiert die Daten eines BusinessObjects in die lokalen Daten.
		/// </summary>
        /// <param name="exportConfiguration">Die Export-Konfiguration.</param>
        /// <param name="abstractBusinessObjectObj">Das Business-Objekt.</param>
        /// <param name="includeDependingObjects">Sollen alle abhängigen Referenzen exportiert werden? (Alle Referenzen, auf die das Business-Objekt eine Referenz besitzt.)</param>
        public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
        {
            base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);

            // Only scalar fields are exported. CategoryLstObj stays untouched whatever
            // includeDependingObjects is set to.
            var businessObj = (ComputationTypeEntity)abstractBusinessObjectObj;
            _computationTypeID = businessObj.ComputationTypeID;
            _name = businessObj.Name;
            _shortcut = businessObj.Shortcut;
        }

        /// <summary>
        /// Kopiert die Daten eines Value-Objekts in ein Business-Objekt.
        /// </summary>
        /// <param name="businessObject">Das Business-Objekt.</param>
        /// <returns>Gibt zurück, ob das Business-Objekt verändert wurde.</returns>
        public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
        {
		    // Once changed is true, || skips the remaining comparisons, but the assignments still
		    // run so the entity gets every value.
		    var changed = base.UpdateAbstractBusinessObject(businessObject);
            var businessObj = (ComputationTypeEntity)businessObject;

            changed = changed || !AbstractVO.objectsEqual(businessObj.ComputationTypeID, _computationTypeID);
            businessObj.ComputationTypeID = _computationTypeID;
            // Name and Shortcut go through objectsEqual, so a null value is compared as a value
            // and not dereferenced.
            changed = changed || !AbstractVO.objectsEqual(businessObj.Name, _name);
            businessObj.Name = _name;
            changed = changed || !AbstractVO.objectsEqual(businessObj.Shortcut, _shortcut);
            businessObj.Shortcut = _shortcut;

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
        	// This type imports no related records, so the flag has no effect here.
        	if (importConfigurationObj.ImportDependingObjects)
			{
			}

			return base.Import(dbSession, importConfigurationObj, out wasImported);
        }

        /// <summary>Gibt die Daten einer Eigenschaft zurück.</summary>
        /// <param name="propertyName">Bezeichnung der Eigenschaft.</param>
        public override object GetPropertyValue(string propertyName)
        {
            switch (propertyName)
            {
                case "ComputationTypeID":
                    return ComputationTypeID;
                case "Name":
                    return Name;
                case "Shortcut":
                    return Shortcut;
                default: return base.GetPropertyValue(propertyName);
            }
        }

        /// <summary>Setzt die Daten einer Eigenschaft.</summary>
        /// <param name="propertyName">Bezeichnung der Eigenschaft.</param>
        /// <param name="value">Der Wert, welcher gesetzt werden soll.</param>
        public override void SetPropertyValue(string propertyName, object value)
        {
            // Name and Shortcut accept null. A null or non-int value for ComputationTypeID makes
            // the unboxing cast throw.
            switch (propertyName)
            {
                case "ComputationTypeID":
                    ComputationTypeID = (int)value;
                    break;
                case "Name":
                    Name = (string)value;
                    break;
                case "Shortcut":
                    Shortcut = (string)value;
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
			// Builds a fresh entity from the scalar fields. CategoryLstObj is not converted.
			var businessObj = new ComputationTypeEntity(dbSession);
			businessObj.UndoChanges();

			businessObj.ComputationTypeID = _computationTypeID;
			businessObj.Name = _name;
			businessObj.Shortcut = _shortcut;

			return businessObj;
		}

        /// <summary>
        /// Implementierung der Equals-Methode.
        /// </summary>
        /// <param name="obj">Die Value-Objekte, welche verglichen werden sollen.</param>
        public override bool Equals(object obj)
	    {
	        var vo = obj as ComputationTypeVO;
        	if (vo == null) return false;

	        if ((_computationTypeID != vo._computationTypeID)) return false;
	        // String != compares contents ordinally, and two null strings are equal.
	        if ((_name != vo._name)) return false;
	        if ((_shortcut != vo._shortcut)) return false;
            // The getter never yields null, so this comes down to SequenceEqual. It requires the
            // same count and equal elements in the same order, so reordered lists compare unequal.
            // Both sides allocate an empty list if unset.
            if ((this.CategoryLstObj == null && vo.CategoryLstObj != null) ||
                (this.CategoryLstObj != null && (vo.CategoryLstObj == null || !this.CategoryLstObj.SequenceEqual(vo.CategoryLstObj)))) return false;

            // The base comparison runs only after all local fields and the list have matched.
            return base.Equals(obj);
	    }
    }
}
