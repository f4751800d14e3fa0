/*
 * Carries a distance record (an ID, a name, a title and a list of exercise parameter objects) as a
 * serializable value object for export and import. Export fills it from a DistanceEntity through
 * CopyFrom. Import goes the other way, either through ToAbstractBusinessObject or through
 * UpdateAbstractBusinessObject. Each override calls the AbstractVO base so that the shared fields
 * travel along with the three local ones. GetPropertyValue and SetPropertyValue give name-keyed
 * access to the same fields, and GetBusinessObjectDAC ties the type to the DistanceDAC singleton.
 */
namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Skiing
{
    using BrivoNor.Businessobjects;
    using BrivoNor.Datenbank;
    using BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt;
    using BrivoNor.Trainingstimer.SkiingBusinessObjects.DAC;
    using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities;
    using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.Base;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference = true makes the DataContractSerializer write an instance that is referenced
    /// twice only once and point back to it, so shared or cyclic references survive a round trip.
    /// </summary>
    [DataContract(IsReference = true)]
    public class DistanceVO : AbstractVO
    {
        #region Attributes

        protected Guid _distanceID;
        protected String _name;
        protected String _title;

        #endregion

        #region Construction and Destruction

        public DistanceVO() : base()
        { 
        }

        #endregion

        #region Custom Methods

        public override IBusinessObjectDAC GetBusinessObjectDAC()
        {
            return DistanceDAC.Instance;
        }

        #endregion
        #region Public Properties

        [DataMember]
        public Guid DistanceID
        {
            get { return _distanceID; }
            set { _distanceID = value; }
        }
 
        [DataMember]
        public String Name
        {
            get { return _name; }
            set { _name = value; }
        }
 
        [DataMember]
        public String Title
        {
            get { return _title; }
            set { _title = value; }
        }
 
 
        /// <summary>
        /// The getter creates an empty list on first read, so it never returns null; a null passed
        /// to the setter is replaced on the next read.
        /// </summary>
        [DataMember]
        public List<ExerciseParameterVO> ExerciseParameterLstObj
        {
            get
            {
                if (_ExerciseParameterLstObj == null)
                {
                    _ExerciseParameterLstObj = new List<ExerciseParameterVO>();
                }
 
                return _ExerciseParameterLstObj;
            }
            set { _ExerciseParameterLstObj = value; }
        }
        private List<ExerciseParameterVO> _ExerciseParameterLstObj;
 

        #endregion

        #region Public Methods

        #region CopyFrom-Methodentrio

        /// <summary>
        /// Runs the base copy first, then casts; an argument of another AbstractVO type throws
        /// InvalidCastException. Only the three scalar fields are taken over, and the exercise
        /// parameter list is left as it is.
        /// </summary>
        public override void CopyFrom(AbstractVO abstractObj)
        {
            base.CopyFrom(abstractObj);
 
            DistanceVO voObj = (DistanceVO)abstractObj;
 
            _distanceID = voObj._distanceID;
            _name = voObj._name;
            _title = voObj._title;
        }

        /// <summary>
        /// The configuration and includeDependingObjects go only to the base; the entity must be a
        /// DistanceEntity, or the cast throws.
        /// </summary>
        public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
        {
            base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);
 
            DistanceEntity businessObj = (DistanceEntity)abstractBusinessObjectObj;
 
            _distanceID = businessObj.DistanceID;
            _name = businessObj.Name;
            _title = businessObj.Title;
        }

        #endregion

        #region UpdateAbstractBusinessObject-Methodentrio

        /// <summary>
        /// Writes each field onto the entity and reports whether any of them differed. Because ||
        /// short-circuits, the remaining comparisons are skipped once isDirty is true, but the
        /// assignments still run. For example, if the base returns false, DistanceID matches and
        /// Name differs, the result is true, Title is never compared, and it is still written.
        /// </summary>
        public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
        {
            bool isDirty = base.UpdateAbstractBusinessObject(businessObject);
 
            DistanceEntity businessObj = (DistanceEntity)businessObject;
 
            isDirty = isDirty || (!objectsEqual(businessObj.DistanceID, _distanceID));
            businessObj.DistanceID = _distanceID;
            isDirty = isDirty || (!objectsEqual(businessObj.Name, _name));
            businessObj.Name = _name;
            isDirty = isDirty || (!objectsEqual(businessObj.Title, _title));
            businessObj.Title = _title;
 
            return isDirty;
        }

        public override AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported)
        {
            bool importDependingObjects = importConfigurationObj.ImportDependingObjects;
 
            return base.Import(dbSession, importConfigurationObj, out wasImported);
        }

        #endregion

        /// <summary>
        /// Names are matched exactly and case-sensitively, and any other name goes to the base.
        /// </summary>
        public override object GetPropertyValue(string propertyName)
        {
            switch (propertyName)
            {
 
                case "DistanceID":
                    return DistanceID;
 
                case "Name":
                    return Name;
 
                case "Title":
                    return Title;
 
            }
 
            return base.GetPropertyValue(propertyName);
        }
 
        #region SetPropertyValue-Methodentrio

        /// <summary>
        /// The casts follow the property types: a null or non-Guid value for DistanceID throws,
        /// while Name and Title accept null. Unknown names are handed to the base.
        /// </summary>
        public override void SetPropertyValue(string propertyName, object value)
        {
            switch (propertyName)
            {
 
                case "DistanceID":
                    DistanceID = (Guid)value;
                    break;
 
                case "Name":
                    Name = (String)value;
                    break;
 
                case "Title":
                    Title = (String)value;
                    break;
 
                default:
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
        }

        #endregion

        #region ToAbstractBusinessOBject-Methodentrio

        /// <summary>
        /// Creates a fresh entity on the given session rather than loading one, and calls
        /// UndoChanges before the three fields are assigned.
        /// </summary>
        public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
        {
            DistanceEntity businessObj = new DistanceEntity(dbSession);
            businessObj.UndoChanges();
 
            businessObj.DistanceID = _distanceID;
            businessObj.Name = _name;
            businessObj.Title = _title;
 
            return businessObj;
        }

        /// <summary>
        /// Compares the ID and both strings by value (null equals null), then the parameter lists,
        /// and only then defers to base.Equals.
        /// </summary>
        public override bool Equals(Object obj)
        {
            DistanceVO voObj = obj as DistanceVO;
            if (voObj == null)
            {
                return false;
            }
 
            if (_distanceID != voObj._distanceID)
            {
                return false;
            }
            if (_name != voObj._name)
            {
                return false;
            }
            if (_title != voObj._title)
            {
                return false;
            }
 
            // Reading through the getter turns an unset list into an empty one, so a null list
            // equals an empty one. Lists are compared item by item in order, so the same items in
            // another order make the objects unequal.
            if ((this.ExerciseParameterLstObj == null && voObj.ExerciseParameterLstObj != null) ||
                ((this.ExerciseParameterLstObj != null) && (voObj.ExerciseParameterLstObj == null)) ||
                ((this.ExerciseParameterLstObj != null) && (!this.ExerciseParameterLstObj.SequenceEqual(voObj.ExerciseParameterLstObj))))
            {
                return false;
            }
 
            return base.Equals(obj);
        }

        #endregion

        #endregion
    }
}
