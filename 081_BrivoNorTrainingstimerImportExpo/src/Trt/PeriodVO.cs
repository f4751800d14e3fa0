/*
 * Carries one period record between the Trainingstimer data layer and the import/export format as
 * a serializable value object. On export, the entity-based CopyFrom fills the scalar fields from a
 * PeriodEntity. When asked, it also resolves the parent period and calendar resource through the
 * ExportConfiguration map, so each related record becomes one shared object. On import, Import
 * first imports those related objects, writes their keys into PeriodParentID and
 * CalendarResourceID through SetPropertyValue, and then hands off to the base import.
 * UpdateAbstractBusinessObject and ToAbstractBusinessObject push the fields back onto an entity,
 * and Equals compares fields and linked objects.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Linq;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt
{
    /// <summary>
    /// With IsReference set, the data contract serializer writes an object reached several times
    /// only once and refers back to it, so the parent and calendar resource instances shared during
    /// export stay shared after a round trip.
    /// </summary>
    [DataContract(IsReference = true)]
    public class PeriodVO : TrtBaseVO
    {
        
        #region Properties

        /// <summary>
        /// Primary key of the period; Import reads this value from an imported parent and copies it
        /// into a child's PeriodParentID.
        /// </summary>
        protected Guid _periodID;
        
        /// <summary>
        /// Nullable, unlike the other keys: null means no parent ID is set, and SetPropertyValue
        /// casts to Guid? so a null value is accepted here.
        /// </summary>
        protected Guid? _periodParentID;
        
        /// <summary>
        /// Key of the linked calendar resource; Import overwrites it with the key of the imported
        /// calendar resource when CalendarResourceObj is present.
        /// </summary>
        protected Guid _calendarResourceID;
        
        protected String _name;
        
        protected String _description;
        
        protected DateTime _startDate;
        
        protected DateTime _endDate;
        
        /// <summary>
        /// Stored as a plain Int32; nothing in this class interprets it.
        /// </summary>
        protected Int32 _color;
        
        protected Boolean _objectIsDeleted;
        
        protected DateTime _objectCreatedDateTime;
        
        protected Guid _objectCreatedUserID;
        
        protected DateTime _objectChangedDateTime;
        
        protected Guid _objectChangedUserID;
        


        /// <summary>
        /// Child periods, read through PeriodChildLstObj, whose getter replaces a null field with
        /// an empty list.
        /// </summary>
        private List<PeriodVO> _PeriodChildLstObj;
        
        /// <summary>
        /// Linked parent object; the export CopyFrom fills it only when depending objects are
        /// included, otherwise it stays null and Import skips it.
        /// </summary>
        private PeriodVO _PeriodParentObj;
        
        private CalendarResourceVO _CalendarResourceObj;
        

        #endregion

        #region Constructor
        public PeriodVO() : base() {
        }

        #endregion
        

        #region GetBusinessObjectService

        /// <summary>
        /// Returns the shared PeriodDAC instance, which ties this value object to the data access
        /// class for periods.
        /// </summary>
        public override IBusinessObjectDAC GetBusinessObjectDAC() {
            return PeriodDAC.Instance;
        }

        #endregion
        
        
        #region Access Methods for Properties

        [DataMember]
        public Guid PeriodID {
            get {
                return _periodID;
            }
            set {
                _periodID = value;
            }
        }

        [DataMember]
        public Guid? PeriodParentID {
            get {
                return _periodParentID;
            }
            set {
                _periodParentID = value;
            }
        }

        [DataMember]
        public Guid CalendarResourceID {
            get {
                return _calendarResourceID;
            }
            set {
                _calendarResourceID = value;
            }
        }

        [DataMember]
        public String Name {
            get {
                return _name;
            }
            set {
                _name = value;
            }
        }

        [DataMember]
        public String Description {
            get {
                return _description;
            }
            set {
                _description = value;
            }
        }

        [DataMember]
        public DateTime StartDate {
            get {
                return _startDate;
            }
            set {
                _startDate = value;
            }
        }

        [DataMember]
        public DateTime EndDate {
            get {
                return _endDate;
            }
            set {
                _endDate = value;
            }
        }

        [DataMember]
        public Int32 Color {
            get {
                return _color;
            }
            set {
                _color = value;
            }
        }

        [DataMember]
        public Boolean ObjectIsDeleted {
            get {
                return _objectIsDeleted;
            }
            set {
                _objectIsDeleted = value;
            }
        }

        [DataMember]
        public DateTime ObjectCreatedDateTime {
            get {
                return _objectCreatedDateTime;
            }
            set {
                _objectCreatedDateTime = value;
            }
        }

        [DataMember]
        public Guid ObjectCreatedUserID {
            get {
                return _objectCreatedUserID;
            }
            set {
                _objectCreatedUserID = value;
            }
        }

        [DataMember]
        public DateTime ObjectChangedDateTime {
            get {
                return _objectChangedDateTime;
            }
            set {
                _objectChangedDateTime = value;
            }
        }

        [DataMember]
        public Guid ObjectChangedUserID {
            get {
                return _objectChangedUserID;
            }
            set {
                _objectChangedUserID = value;
            }
        }
        



        [DataMember]
        public List<PeriodVO> PeriodChildLstObj {
            get {
                // DataContractSerializer does not run constructors, so if the member is missing
                // from the input the field stays null; creating the list here keeps callers from
                // ever seeing null.
                if(_PeriodChildLstObj == null) {
                    _PeriodChildLstObj = new List<PeriodVO>();
                }

                return _PeriodChildLstObj;
            }
            set {
                _PeriodChildLstObj = value;
            }
        }
        
        [DataMember]
        public PeriodVO PeriodParentObj {
            get {
                return _PeriodParentObj;
            }
            set {
                _PeriodParentObj = value;
            }
        }
        
        [DataMember]
        public CalendarResourceVO CalendarResourceObj {
            get {
                return _CalendarResourceObj;
            }
            set {
                _CalendarResourceObj = value;
            }
        }
        
        #endregion

        #region Copy methods
       
        /// <summary>
        /// Copies only the thirteen scalar fields plus whatever the base copies. The cast throws
        /// InvalidCastException if abstractObj is not a PeriodVO, and the parent, calendar resource
        /// and child list references are left unchanged.
        /// </summary>
        public override void CopyFrom(AbstractVO abstractObj) {
            base.CopyFrom(abstractObj);
            
            var vo = (PeriodVO)abstractObj; 
            
		    _periodID = vo._periodID; 
		    _periodParentID = vo._periodParentID; 
		    _calendarResourceID = vo._calendarResourceID; 
		    _name = vo._name; 
		    _description = vo._description; 
		    _startDate = vo._startDate; 
		    _endDate = vo._endDate; 
		    _color = vo._color; 
		    _objectIsDeleted = vo._objectIsDeleted; 
		    _objectCreatedDateTime = vo._objectCreatedDateTime; 
		    _objectCreatedUserID = vo._objectCreatedUserID; 
		    _objectChangedDateTime = vo._objectChangedDateTime; 
		    _objectChangedUserID = vo._objectChangedUserID; 
            
        }
        
        /// <summary>
        /// Export path: fills the fields from a PeriodEntity and, with includeDependingObjects,
        /// also builds the related value objects, passing the same flag on so their own related
        /// objects are exported too.
        /// </summary>
        public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false) {
            base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);            
            
            var bo = (PeriodEntity)abstractBusinessObjectObj;
            
            _periodID = bo.@PeriodID;
            _periodParentID = bo.@PeriodParentID;
            _calendarResourceID = bo.@CalendarResourceID;
            _name = bo.@Name;
            _description = bo.@Description;
            _startDate = bo.@StartDate;
            _endDate = bo.@EndDate;
            _color = bo.@Color;
            _objectIsDeleted = bo.@ObjectIsDeleted;
            _objectCreatedDateTime = bo.@ObjectCreatedDateTime;
            _objectCreatedUserID = bo.@ObjectCreatedUserID;
            _objectChangedDateTime = bo.@ObjectChangedDateTime;
            _objectChangedUserID = bo.@ObjectChangedUserID;


            if(includeDependingObjects) {
                
                if(bo.@PeriodParentObj != null) {
                    var type = typeof(PeriodVO);
                    // The export configuration works as a map keyed by VO type and primary key. If
                    // periods A and B share parent P, exporting A creates and registers P's VO;
                    // exporting B then finds it, so both point to one instance.
                    var existingObj = exportConfiguration.GetExportedValueObject(type, bo.@PeriodParentObj.PrimaryKey);
                    
                    if(existingObj == null) {
                        var vo = new PeriodVO();
                        vo.CopyFrom(exportConfiguration, bo.@PeriodParentObj, includeDependingObjects);
                        // Registration happens after the recursive CopyFrom returns, so the
                        // parent's own parent and calendar resource are exported and registered
                        // before the parent itself.
                        exportConfiguration.AddExportedValueObject(type, bo.@PeriodParentObj.PrimaryKey, vo);
                    
                        existingObj = vo;
                    }
                    
                    this.@PeriodParentObj = (PeriodVO)existingObj;
                }
                
                // Same lookup-or-create step as for the parent, keyed by CalendarResourceVO and
                // the calendar resource's primary key.
                if(bo.@CalendarResourceObj != null) {
                    var type = typeof(CalendarResourceVO);
                    var existingObj = exportConfiguration.GetExportedValueObject(type, bo.@CalendarResourceObj.PrimaryKey);
                    
                    if(existingObj == null) {
                        var vo = new CalendarResourceVO();
                        vo.CopyFrom(exportConfiguration, bo.@CalendarResourceObj, includeDependingObjects);
                        exportConfiguration.AddExportedValueObject(type, bo.@CalendarResourceObj.PrimaryKey, vo);
                    
                        existingObj = vo;
                    }
                    
                    this.@CalendarResourceObj = (CalendarResourceVO)existingObj;
                }
            }
        }
 
        /// <summary>
        /// Writes every field onto the entity and reports whether any value differed. Because ||
        /// short-circuits, once one comparison finds a change the later objectsEqual calls are
        /// skipped, yet every assignment still runs. For example, if only Name differs, the result
        /// is true, and Description through ObjectChangedUserID are copied without being compared.
        /// </summary>
        public override Boolean UpdateAbstractBusinessObject(BrivoNor.Businessobjects.AbstractBusinessObject businessObject) {
            // If the base reports a change, the result is already true, so none of the comparisons
            // below are evaluated.
            bool dataUpdated = base.UpdateAbstractBusinessObject(businessObject);
            
            var bo = (PeriodEntity)businessObject;

            dataUpdated = dataUpdated || !AbstractVO.objectsEqual(bo.PeriodID, _periodID); 
		    bo.@PeriodID = _periodID;
		    dataUpdated = dataUpdated || !AbstractVO.objectsEqual(bo.PeriodParentID, _periodParentID); 
		    bo.@PeriodParentID = _periodParentID;
		    dataUpdated = dataUpdated || !AbstractVO.objectsEqual(bo.CalendarResourceID, _calendarResourceID); 
		    bo.@CalendarResourceID = _calendarResourceID;
		    dataUpdated = dataUpdated || !AbstractVO.objectsEqual(bo.Name, _name); 
		    bo.@Name = _name;
		    dataUpdated = dataUpdated || !AbstractVO.objectsEqual(bo.Description, _description); 
		    bo.@Description = _description;
		    dataUpdated = dataUpdated || !AbstractVO.objectsEqual(bo.StartDate, _startDate); 
		    bo.@StartDate = _startDate;
		    dataUpdated = dataUpdated || !AbstractVO.objectsEqual(bo.EndDate, _endDate); 
		    bo.@EndDate = _endDate;
		    dataUpdated = dataUpdated || !AbstractVO.objectsEqual(bo.Color, _color); 
		    bo.@Color = _color;
		    dataUpdated = dataUpdated || !AbstractVO.objectsEqual(bo.ObjectIsDeleted, _objectIsDeleted); 
		    bo.@ObjectIsDeleted = _objectIsDeleted;
		    dataUpdated = dataUpdated || !AbstractVO.objectsEqual(bo.ObjectCreatedDateTime, _objectCreatedDateTime); 
		    bo.@ObjectCreatedDateTime = _objectCreatedDateTime;
		    dataUpdated = dataUpdated || !AbstractVO.objectsEqual(bo.ObjectCreatedUserID, _objectCreatedUserID); 
		    bo.@ObjectCreatedUserID = _objectCreatedUserID;
		    dataUpdated = dataUpdated || !AbstractVO.objectsEqual(bo.ObjectChangedDateTime, _objectChangedDateTime); 
		    bo.@ObjectChangedDateTime = _objectChangedDateTime;
		    dataUpdated = dataUpdated || !AbstractVO.objectsEqual(bo.ObjectChangedUserID, _objectChangedUserID); 
		    bo.@ObjectChangedUserID = _objectChangedUserID;
            
            return dataUpdated;
        }
        
        /// <summary>
        /// Related objects are imported first, so their keys are written into this VO before it is
        /// passed to the base import.
        /// </summary>
        public override AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out Boolean wasImported) {
            
            if(importConfigurationObj.ImportDependingObjects) {
                if(PeriodParentObj != null) {
                    // wasImported is assigned by this nested import but overwritten by base.Import
                    // at the end, so the caller learns only whether this period itself was
                    // imported.
                    var bo = PeriodParentObj.Import(dbSession, importConfigurationObj, out wasImported);
                    
                    if(bo != null) {
                        // The key is read from the business object the import returned, not from
                        // PeriodParentObj, so PeriodParentID matches whatever record that import
                        // produced or found.
                        SetPropertyValue("PeriodParentID", bo.GetPropertyValue("PeriodID"));
                    }
                }
                
                if(CalendarResourceObj != null) {
                    var bo = CalendarResourceObj.Import(dbSession, importConfigurationObj, out wasImported);
                    
                    if(bo != null) {
                        // Same step for the calendar resource: the returned object's
                        // CalendarResourceID becomes this period's foreign key.
                        SetPropertyValue("CalendarResourceID", bo.GetPropertyValue("CalendarResourceID"));
                    }
                }
            }

            return base.Import(dbSession, importConfigurationObj, out wasImported);
        }
        #endregion

        #region Get / Set Property Value
        /// <summary>
        /// Name-based read access, used by Import to move keys between objects. The two linked
        /// objects are readable by name, and unknown names go to the base class.
        /// </summary>
        public override object GetPropertyValue(String propertyName) {
            switch(propertyName) { 
		        case "PeriodID":
			        return PeriodID;
		        case "PeriodParentID":
			        return PeriodParentID;
		        case "CalendarResourceID":
			        return CalendarResourceID;
		        case "Name":
			        return Name;
		        case "Description":
			        return Description;
		        case "StartDate":
			        return StartDate;
		        case "EndDate":
			        return EndDate;
		        case "Color":
			        return Color;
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
                case "PeriodParentObj":
			        return PeriodParentObj;
                case "CalendarResourceObj":
			        return CalendarResourceObj;
		        default:
			        return base.GetPropertyValue(propertyName);
            }
        }

        /// <summary>
        /// Each cast unboxes directly, so a value of the wrong type throws InvalidCastException,
        /// and null throws for non-nullable targets such as Guid or DateTime. Only PeriodParentID,
        /// Name and Description accept null. Names not listed, including PeriodParentObj and
        /// CalendarResourceObj, go to the base class.
        /// </summary>
        public override void SetPropertyValue(String propertyName, object value) {
            switch(propertyName) { 
		        case "PeriodID":
			        PeriodID = (Guid)value;
			        break;
		        case "PeriodParentID":
			        PeriodParentID = (Guid?)value;
			        break;
		        case "CalendarResourceID":
			        CalendarResourceID = (Guid)value;
			        break;
		        case "Name":
			        Name = (String)value;
			        break;
		        case "Description":
			        Description = (String)value;
			        break;
		        case "StartDate":
			        StartDate = (DateTime)value;
			        break;
		        case "EndDate":
			        EndDate = (DateTime)value;
			        break;
		        case "Color":
			        Color = (Int32)value;
			        break;
		        case "ObjectIsDeleted":
			        ObjectIsDeleted = (Boolean)value;
			        break;
		        case "ObjectCreatedDateTime":
			        ObjectCreatedDateTime = (DateTime)value;
			        break;
		        case "ObjectCreatedUserID":
			        ObjectCreatedUserID = (Guid)value;
			        break;
		        case "ObjectChangedDateTime":
			        ObjectChangedDateTime = (DateTime)value;
			        break;
		        case "ObjectChangedUserID":
			        ObjectChangedUserID = (Guid)value;
			        break;
            
                default:
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
        }
        #endregion

        #region ToAbstractBusinessObject
        /// <summary>
        /// Builds a new PeriodEntity on the given session from the scalar fields only; no related
        /// objects are attached to it.
        /// </summary>
        public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession) {
            var businessObject = new PeriodEntity(dbSession);
			// UndoChanges runs on the fresh entity before any field is assigned, so it cannot
			// discard the values set below.
			businessObject.UndoChanges();

			businessObject.PeriodID = _periodID; 
			businessObject.PeriodParentID = _periodParentID; 
			businessObject.CalendarResourceID = _calendarResourceID; 
			businessObject.Name = _name; 
			businessObject.Description = _description; 
			businessObject.StartDate = _startDate; 
			businessObject.EndDate = _endDate; 
			businessObject.Color = _color; 
			businessObject.ObjectIsDeleted = _objectIsDeleted; 
			businessObject.ObjectCreatedDateTime = _objectCreatedDateTime; 
			businessObject.ObjectCreatedUserID = _objectCreatedUserID; 
			businessObject.ObjectChangedDateTime = _objectChangedDateTime; 
			businessObject.ObjectChangedUserID = _objectChangedUserID; 
			return businessObject;
        }
        #endregion
        
        /// <summary>
        /// Compares the scalars first, then the parent and calendar resource by recursive Equals,
        /// then the child lists with SequenceEqual. SequenceEqual is order sensitive: children [A,
        /// B] and [B, A] compare unequal. base.Equals decides last.
        /// </summary>
        public override Boolean Equals(Object obj) { 
            var valueObj = obj as PeriodVO;
            
            if(valueObj == null)
                return false;
            
            //Check properties
		    if (_periodID != valueObj._periodID) 
			    return false;
                
		    if (_periodParentID != valueObj._periodParentID) 
			    return false;
                
		    if (_calendarResourceID != valueObj._calendarResourceID) 
			    return false;
                
		    // String != compares content ordinally, so case differences count and two null names
		    // are equal.
		    if (_name != valueObj._name) 
			    return false;
                
		    if (_description != valueObj._description) 
			    return false;
                
		    // DateTime != compares ticks only and ignores Kind, so a UTC value and a local value
		    // with the same ticks are equal here.
		    if (_startDate != valueObj._startDate) 
			    return false;
                
		    if (_endDate != valueObj._endDate) 
			    return false;
                
		    if (_color != valueObj._color) 
			    return false;
                
		    if (_objectIsDeleted != valueObj._objectIsDeleted) 
			    return false;
                
		    if (_objectCreatedDateTime != valueObj._objectCreatedDateTime) 
			    return false;
                
		    if (_objectCreatedUserID != valueObj._objectCreatedUserID) 
			    return false;
                
		    if (_objectChangedDateTime != valueObj._objectChangedDateTime) 
			    return false;
                
		    if (_objectChangedUserID != valueObj._objectChangedUserID) 
			    return false;
                

            //Check depending objects/collections
            if((PeriodParentObj == null && valueObj.PeriodParentObj != null) ||
               (PeriodParentObj != null && (valueObj.PeriodParentObj == null || !PeriodParentObj.Equals(valueObj.PeriodParentObj))))
                return false;

            if((CalendarResourceObj == null && valueObj.CalendarResourceObj != null) ||
               (CalendarResourceObj != null && (valueObj.CalendarResourceObj == null || !CalendarResourceObj.Equals(valueObj.CalendarResourceObj))))
                return false;
            // The getter never returns null, so this test always reaches SequenceEqual; two VOs
            // whose lists were never set compare equal as two empty lists.
            if((PeriodChildLstObj == null && valueObj.PeriodChildLstObj != null) ||
               (PeriodChildLstObj != null && (valueObj.PeriodChildLstObj == null || !PeriodChildLstObj.SequenceEqual(valueObj.PeriodChildLstObj))))
                return false;
            

            return base.Equals(obj);
        }

    }
}
