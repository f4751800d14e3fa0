/*
 * Wraps a radius record (an ID, a name, a title and a list of exercise parameter objects) as a
 * data contract object that is exchanged during export and import. Data flows in from a
 * RadiusEntity or another RadiusVO through CopyFrom. It flows back out to an entity through
 * ToAbstractBusinessObject, which builds a new one, or through UpdateAbstractBusinessObject, which
 * edits an existing one. Each method combines its own three fields with the AbstractVO base
 * behavior, and GetBusinessObjectDAC names RadiusDAC.Instance as the access object.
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
    /// IsReference = true lets the serializer emit one copy per instance and use references for
    /// repeats, so object identity and cycles are kept.
    /// </summary>
    [DataContract(IsReference = true)]
    public class RadiusVO : AbstractVO
    {
        #region Attributes

        protected Guid _radiusID;
        protected String _name;
        protected String _title;

        #endregion

        #region Construction and Destruction

        public RadiusVO() : base()
        { 
        }

        #endregion

        #region Custom Methods

        public override IBusinessObjectDAC GetBusinessObjectDAC()
        {
            return RadiusDAC.Instance;
        }

        #endregion
        #region Public Properties

        [DataMember]
        public Guid RadiusID
        {
            get { return _radiusID; }
            set { _radiusID = value; }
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
        /// A first read allocates an empty list, so the property itself never returns null, even if
        /// null was set.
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
        /// After the base copy, the argument is cast to RadiusVO, which throws for any other type.
        /// The three scalar fields are copied; the parameter list is untouched.
        /// </summary>
        public override void CopyFrom(AbstractVO abstractObj)
        {
            base.CopyFrom(abstractObj);
 
            RadiusVO voObj = (RadiusVO)abstractObj;
 
            _radiusID = voObj._radiusID;
            _name = voObj._name;
            _title = voObj._title;
        }

        /// <summary>
        /// Reads the ID, name and title from a RadiusEntity; the cast throws for other entity
        /// types, and the remaining arguments only reach the base.
        /// </summary>
        public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
        {
            base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);
 
            RadiusEntity businessObj = (RadiusEntity)abstractBusinessObjectObj;
 
            _radiusID = businessObj.RadiusID;
            _name = businessObj.Name;
            _title = businessObj.Title;
        }

        #endregion

        #region UpdateAbstractBusinessObject-Methodentrio

        /// <summary>
        /// Assigns all three fields and returns whether the base or any field saw a change.
        /// Short-circuiting means that after the first mismatch the later fields are written
        /// without being compared. For example, a differing Name leaves Title uncompared but still
        /// assigned.
        /// </summary>
        public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
        {
            bool isDirty = base.UpdateAbstractBusinessObject(businessObject);
 
            RadiusEntity businessObj = (RadiusEntity)businessObject;
 
            isDirty = isDirty || (!objectsEqual(businessObj.RadiusID, _radiusID));
            businessObj.RadiusID = _radiusID;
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
        /// Only the exact, case-sensitive names below are answered here; all others are resolved by
        /// the base.
        /// </summary>
        public override object GetPropertyValue(string propertyName)
        {
            switch (propertyName)
            {
 
                case "RadiusID":
                    return RadiusID;
 
                case "Name":
                    return Name;
 
                case "Title":
                    return Title;
 
            }
 
            return base.GetPropertyValue(propertyName);
        }
 
        #region SetPropertyValue-Methodentrio

        /// <summary>
        /// RadiusID needs a boxed Guid: null or any other type throws. Name and Title accept null,
        /// and unrecognized names go to the base.
        /// </summary>
        public override void SetPropertyValue(string propertyName, object value)
        {
            switch (propertyName)
            {
 
                case "RadiusID":
                    RadiusID = (Guid)value;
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
        /// Always constructs a new entity for the session and calls UndoChanges on it first, then
        /// sets the ID, name and title.
        /// </summary>
        public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
        {
            RadiusEntity businessObj = new RadiusEntity(dbSession);
            businessObj.UndoChanges();
 
            businessObj.RadiusID = _radiusID;
            businessObj.Name = _name;
            businessObj.Title = _title;
 
            return businessObj;
        }

        /// <summary>
        /// Checks the ID, name and title by value, then the parameter lists, and finally
        /// base.Equals; any mismatch returns false at once.
        /// </summary>
        public override bool Equals(Object obj)
        {
            RadiusVO voObj = obj as RadiusVO;
            if (voObj == null)
            {
                return false;
            }
 
            if (_radiusID != voObj._radiusID)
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
 
            // Since the getter substitutes an empty list for null, a null list and an empty one
            // compare equal. SequenceEqual requires the same items in the same order.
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
