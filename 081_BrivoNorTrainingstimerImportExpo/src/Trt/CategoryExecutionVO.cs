/*
 * Carries one CategoryExecutionEntity row through export and import as a data contract: its own
 * Guid key plus two Guid keys that point at a category and an execution. On export, CopyFrom
 * copies the keys from the entity and, when depending objects are requested, attaches CategoryVO
 * and ExecutionVO instances taken from or registered in the ExportConfiguration, so each
 * referenced entity gets one shared value object. On import, Import first imports those attached
 * objects and takes their keys into CategoryID and ExecutionID, then hands over to the base
 * import. UpdateAbstractBusinessObject and ToAbstractBusinessObject write the three keys back into
 * an entity, and GetPropertyValue/SetPropertyValue give access by name.
 */
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;

using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt
{
    /// <summary>
    /// DataContract für das Business-Objekt <code>BrivoNor.Trainingstimer.BusinessObjects.Entities.CategoryExecutionEntity</code>.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class CategoryExecutionVO : TrtBaseVO
    {
        #region variables
        /// <summary>
        /// Own key of the row; both CopyFrom overloads, UpdateAbstractBusinessObject,
        /// ToAbstractBusinessObject and Equals all use it.
        /// </summary>
        protected System.Guid _categoryExecutionID;
        /// <summary>
        /// Foreign key to the category; Import can overwrite it with the key of the imported
        /// category, so after import it can differ from the exported value.
        /// </summary>
        protected System.Guid _categoryID;
        protected System.Guid _executionID;
        #endregion

        #region related business object variables
        /// <summary>
        /// Set only by the export CopyFrom when includeDependingObjects is true; otherwise it stays
        /// null, and Import and Equals treat null as having no related object.
        /// </summary>
        private CategoryVO _CategoryObj;
        private ExecutionVO _ExecutionObj;
        #endregion

        #region constructor
        /// <summary>
        /// Standardkonstruktor.
        /// </summary>
        public CategoryExecutionVO()
        {
        }
        #endregion

        /// <summary>
        /// Gibt die zugehörige Business-Relation zurück.
        /// </summary>
        public override IBusinessObjectDAC GetBusinessObjectDAC()
        {
            // Returns the shared DAC instance rather than creating a new one per call.
            return CategoryExecutionDAC.Instance;
        }
        #region Properties
        /// <summary>
        /// Eigenschaft CategoryExecutionID.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid CategoryExecutionID
        {
            get
            {
                return _categoryExecutionID;
            }
            set
            {
                _categoryExecutionID = value;
            }
        }
        /// <summary>
        /// Eigenschaft CategoryID.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid CategoryID
        {
            get
            {
                return _categoryID;
            }
            set
            {
                _categoryID = value;
            }
        }
        /// <summary>
        /// Eigenschaft ExecutionID.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ExecutionID
        {
            get
            {
                return _executionID;
            }
            set
            {
                _executionID = value;
            }
        }
        #endregion

        #region Objects
        /// <summary>
        /// Related Object Eigenschaft CategoryObj.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CategoryVO CategoryObj
        {
            get 
			{
            	return _CategoryObj;
			}
			set 
			{
            	_CategoryObj = value;
			}
        }
        /// <summary>
        /// Related Object Eigenschaft ExecutionObj.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ExecutionVO ExecutionObj
        {
            get 
			{
            	return _ExecutionObj;
			}
			set 
			{
            	_ExecutionObj = value;
			}
        }
        #endregion

        /// <summary>
        /// Kopiert die Daten eines abstrakten Value-Objekts in die lokalen Daten.
        /// </summary>
        /// <param name="abstractObj">Das abstrakte Value-Objekt, welches kopiert werden soll.</param>
        public override void CopyFrom(AbstractVO abstractObj)
        {
        	// The base fields are copied first; the cast below throws InvalidCastException if
        	// abstractObj is not a CategoryExecutionVO.
        	base.CopyFrom(abstractObj);

        	var vo = (CategoryExecutionVO)abstractObj;

            // Only the three keys are copied; CategoryObj and ExecutionObj keep whatever this
            // instance already held.
            _categoryExecutionID = vo._categoryExecutionID;
            _categoryID = vo._categoryID;
            _executionID = vo._executionID;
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

            // The cast throws if the business object is not a CategoryExecutionEntity.
            var businessObj = (CategoryExecutionEntity)abstractBusinessObjectObj;
            _categoryExecutionID = businessObj.CategoryExecutionID;
            _categoryID = businessObj.CategoryID;
            _executionID = businessObj.ExecutionID;

            // Without this flag, only the keys are exported and both related properties stay as
            // they were.
            if (includeDependingObjects)
            {
                if (businessObj.CategoryObj != null)
                {
                    var relatedObjType = typeof(CategoryVO);
                    // The export configuration serves as a cache keyed by type and primary key, so
                    // a category that several rows reference resolves to one CategoryVO instance;
                    // with IsReference=true the serializer then writes it only once.
                    var relatedValueObj = exportConfiguration.GetExportedValueObject(relatedObjType, businessObj.CategoryObj.PrimaryKey);

                    if (relatedValueObj == null)
                    {
                        // No cached instance exists yet, so a new VO is filled recursively with
                        // the same flag and registered afterwards under the entity's primary key;
                        // later lookups for that key return this instance.
                        var voObj = new CategoryVO();
                        voObj.CopyFrom(exportConfiguration, businessObj.CategoryObj, includeDependingObjects);
                        exportConfiguration.AddExportedValueObject(relatedObjType, businessObj.CategoryObj.PrimaryKey, voObj);
                        relatedValueObj = voObj;
                    }

                    CategoryObj = (CategoryVO)relatedValueObj;
                }
                // Same lookup-or-create sequence as for the category, keyed by the execution's
                // primary key.
                if (businessObj.ExecutionObj != null)
                {
                    var relatedObjType = typeof(ExecutionVO);
                    var relatedValueObj = exportConfiguration.GetExportedValueObject(relatedObjType, businessObj.ExecutionObj.PrimaryKey);

                    if (relatedValueObj == null)
                    {
                        var voObj = new ExecutionVO();
                        voObj.CopyFrom(exportConfiguration, businessObj.ExecutionObj, includeDependingObjects);
                        exportConfiguration.AddExportedValueObject(relatedObjType, businessObj.ExecutionObj.PrimaryKey, voObj);
                        relatedValueObj = voObj;
                    }

                    ExecutionObj = (ExecutionVO)relatedValueObj;
                }
            }
        }

        /// <summary>
        /// Kopiert die Daten eines Value-Objekts in ein Business-Objekt.
        /// </summary>
        /// <param name="businessObject">Das Business-Objekt.</param>
        /// <returns>Gibt zurück, ob das Business-Objekt verändert wurde.</returns>
        public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
        {
		    // The base result seeds the flag, so a change reported by the base already makes the
		    // method return true.
		    var changed = base.UpdateAbstractBusinessObject(businessObject);
            var businessObj = (CategoryExecutionEntity)businessObject;

            // Each comparison runs before its assignment, because afterwards the values would
            // always match; once changed is true, the || skips the remaining comparisons, but
            // every assignment still runs.
            changed = changed || !AbstractVO.objectsEqual(businessObj.CategoryExecutionID, _categoryExecutionID);
            businessObj.CategoryExecutionID = _categoryExecutionID;
            changed = changed || !AbstractVO.objectsEqual(businessObj.CategoryID, _categoryID);
            businessObj.CategoryID = _categoryID;
            changed = changed || !AbstractVO.objectsEqual(businessObj.ExecutionID, _executionID);
            businessObj.ExecutionID = _executionID;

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
        	// Related objects are imported before this row so that their resulting keys can be
        	// written into CategoryID and ExecutionID before the base import uses this object.
        	if (importConfigurationObj.ImportDependingObjects)
			{
        		if (this.CategoryObj != null)
        		{
        			// wasImported is overwritten here by each nested import; the value the caller
        			// finally receives comes from the base import at the end.
        			var businessObj = this.CategoryObj.Import(dbSession, importConfigurationObj, out wasImported);
        			if (businessObj != null)
					{
        				// Takes the key from the entity that Import returned, so the row points at
        				// that entity rather than at the exported key; if Import returns null, the
        				// old key is kept.
        				this.SetPropertyValue("CategoryID", businessObj.GetPropertyValue("CategoryID"));
					}
        		}
        		if (this.ExecutionObj != null)
        		{
        			var businessObj = this.ExecutionObj.Import(dbSession, importConfigurationObj, out wasImported);
        			if (businessObj != null)
					{
        				this.SetPropertyValue("ExecutionID", businessObj.GetPropertyValue("ExecutionID"));
					}
        		}
			}

			// Runs whether or not depending objects were imported, and decides the final
			// wasImported.
			return base.Import(dbSession, importConfigurationObj, out wasImported);
        }

        /// <summary>Gibt die Daten einer Eigenschaft zurück.</summary>
        /// <param name="propertyName">Bezeichnung der Eigenschaft.</param>
        public override object GetPropertyValue(string propertyName)
        {
            // Unknown names fall through to the base; the related objects can be read by name
            // here, but SetPropertyValue accepts only the three keys.
            switch (propertyName)
            {
                case "CategoryExecutionID":
                    return CategoryExecutionID;
                case "CategoryID":
                    return CategoryID;
                case "ExecutionID":
                    return ExecutionID;
                case "CategoryObj":
                    return CategoryObj;
                case "ExecutionObj":
                    return ExecutionObj;
                default: return base.GetPropertyValue(propertyName);
            }
        }

        /// <summary>Setzt die Daten einer Eigenschaft.</summary>
        /// <param name="propertyName">Bezeichnung der Eigenschaft.</param>
        /// <param name="value">Der Wert, welcher gesetzt werden soll.</param>
        public override void SetPropertyValue(string propertyName, object value)
        {
            // The (System.Guid) unboxing casts throw on null or on a value of another type;
            // CategoryObj and ExecutionObj are not handled here and go to the base.
            switch (propertyName)
            {
                case "CategoryExecutionID":
                    CategoryExecutionID = (System.Guid)value;
                    break;
                case "CategoryID":
                    CategoryID = (System.Guid)value;
                    break;
                case "ExecutionID":
                    ExecutionID = (System.Guid)value;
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
			// The returned entity holds only the three keys; the related objects are not turned
			// into entities here.
			var businessObj = new CategoryExecutionEntity(dbSession);
			businessObj.UndoChanges();

			businessObj.CategoryExecutionID = _categoryExecutionID;
			businessObj.CategoryID = _categoryID;
			businessObj.ExecutionID = _executionID;

			return businessObj;
		}

        /// <summary>
        /// Implementierung der Equals-Methode.
        /// </summary>
        /// <param name="obj">Die Value-Objekte, welche verglichen werden sollen.</param>
        public override bool Equals(object obj)
	    {
	        // as yields null for null and for other types, so both cases end as not equal.
	        var vo = obj as CategoryExecutionVO;
        	if (vo == null) return false;

	        if ((_categoryExecutionID != vo._categoryExecutionID)) return false;
	        if ((_categoryID != vo._categoryID)) return false;
	        if ((_executionID != vo._executionID)) return false;
            // Related objects are compared by their own Equals, recursively; if both are null the
            // check passes, and if only one is null the result is false.
            if ((this.CategoryObj == null && vo.CategoryObj != null) ||
                (this.CategoryObj != null && (vo.CategoryObj == null || !this.CategoryObj.Equals(vo.CategoryObj)))) return false;
            if ((this.ExecutionObj == null && vo.ExecutionObj != null) ||
                (this.ExecutionObj != null && (vo.ExecutionObj == null || !this.ExecutionObj.Equals(vo.ExecutionObj)))) return false;

            // The base comparison runs last, after all local fields and related objects have
            // matched.
            return base.Equals(obj);
	    }
    }
}
