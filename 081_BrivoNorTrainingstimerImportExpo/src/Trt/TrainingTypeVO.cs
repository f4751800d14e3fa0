using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;

using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt
{
    /// <summary>
    /// Value object of an entity of type <i>TrainingType</i>.
    /// </summary>
    [DataContract(IsReference = true)]
    public class TrainingTypeVO : AbstractVO
    {
        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        [DataMember]
        public string Title
        {
            get
            {
                return "";
            }
            set
            {
            }
        }

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="TrainingTypeVO"/> class.
        /// </summary>
        public TrainingTypeVO()
        {
        }
        #endregion
        #region BrivoNor Code

        /// <summary>
        /// Returns the data access component instance for the current value object.
        /// </summary>
        /// <returns>The data access component instance.</returns>
        public override IBusinessObjectDAC GetBusinessObjectDAC()
        {
            // The same shared DAC instance is returned on every call.
            return TrainingTypeDAC.Instance;
        }

        #region Properties

        /// <summary>
        /// Gets or sets the TrainingTypeID.
        /// </summary>
        [DataMember]
        public Guid TrainingTypeID
        {
            get { return _trainingTypeID; }
            set { _trainingTypeID = value; }
        }

        /// <summary>
        /// Gets or sets the Name.
        /// </summary>
        [DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Gets or sets the TitleDE.
        /// </summary>
        [DataMember]
        public string TitleDE
        {
            get { return _titleDE; }
            set { _titleDE = value; }
        }

        /// <summary>
        /// Gets or sets the TitleIT.
        /// </summary>
        [DataMember]
        public string TitleIT
        {
            get { return _titleIT; }
            set { _titleIT = value; }
        }

        /// <summary>
        /// Gets or sets the TitleEN.
        /// </summary>
        [DataMember]
        public string TitleEN
        {
            get { return _titleEN; }
            set { _titleEN = value; }
        }

        /// <summary>
        /// Gets or sets the TitleFR.
        /// </summary>
        [DataMember]
        public string TitleFR
        {
            get { return _titleFR; }
            set { _titleFR = value; }
        }

        /// <summary>
        /// Serialized with the other members, but it is not written to or read from the entity by
        /// the copy, update or conversion methods.
        /// </summary>
        [DataMember]
        public List<TrainingModuleCommonVO> TrainingModuleCommonLstObj
        {
            get
            {
                // Created lazily, so the getter never returns null, even after the setter was
                // given null or after deserialization left the field unset.
                if (_TrainingModuleCommonLstObj == null)
                {
                    _TrainingModuleCommonLstObj = new List<TrainingModuleCommonVO>();
                }
                return _TrainingModuleCommonLstObj;
            }
            set
            {
                _TrainingModuleCommonLstObj = value;
            }
        }

        #endregion

        #region Copy Methods

        /// <summary>
        /// Copies the content of another value object without dependent objects.
        /// </summary>
        /// <param name="abstractObj">The value object to copy.</param>
        public override void CopyFrom(AbstractVO abstractObj)
        {
            base.CopyFrom(abstractObj);
            // The cast throws InvalidCastException if abstractObj is not a TrainingTypeVO. A null
            // argument reaches the base call first.
            var vo = (TrainingTypeVO)abstractObj;
            
            // Only the scalar fields are copied, so TrainingModuleCommonLstObj keeps its current
            // contents.
            _trainingTypeID = vo._trainingTypeID;
            _name = vo._name;
            _titleDE = vo._titleDE;
            _titleIT = vo._titleIT;
            _titleEN = vo._titleEN;
            _titleFR = vo._titleFR;
        }

        /// <summary>
        /// Copies the content of related business object.
        /// </summary>
        /// <param name="exportConfiguration">The export configuration.</param>
        /// <param name="abstractBusinessObjectObj">The value business object to copy.</param>
        /// <param name="includeDependingObjects">if set to <c>true</c> [include depending objects].</param>
        public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
        {
            base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);
            // The cast throws InvalidCastException if the business object is not a
            // TrainingTypeEntity.
            var businessObject = (TrainingTypeEntity)abstractBusinessObjectObj;

            // Dependent objects are not filled here, whatever includeDependingObjects says, so
            // TrainingModuleCommonLstObj is left as it was.
            _trainingTypeID = businessObject.TrainingTypeID;
            _name = businessObject.Name;
            _titleDE = businessObject.TitleDE;
            _titleIT = businessObject.TitleIT;
            _titleEN = businessObject.TitleEN;
            _titleFR = businessObject.TitleFR;
        }

        /// <summary>
        /// Updates the data of specified business object from this instance.
        /// </summary>
        /// <param name="businessObject">The business object instance which should be updated.</param>
        /// <returns>True if business object data has been changed.</returns>
        public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
        {
            bool rc;
            // The base result is folded into rc, so a change detected by the base class is
            // reported even if no field here differs.
            rc = base.UpdateAbstractBusinessObject(businessObject);
            var business = (TrainingTypeEntity)businessObject;

            // Each field is compared before it is overwritten; the comparison must stay ahead of
            // the assignment or every field would look unchanged. Once rc is true, the ||
            // short-circuits and later fields are no longer compared, but every field is still
            // assigned.
            rc = rc || (!AbstractVO.objectsEqual(business.TrainingTypeID, _trainingTypeID));
            business.TrainingTypeID = _trainingTypeID;
            rc = rc || (!AbstractVO.objectsEqual(business.Name, _name));
            business.Name = _name;
            rc = rc || (!AbstractVO.objectsEqual(business.TitleDE, _titleDE));
            business.TitleDE = _titleDE;
            rc = rc || (!AbstractVO.objectsEqual(business.TitleIT, _titleIT));
            business.TitleIT = _titleIT;
            rc = rc || (!AbstractVO.objectsEqual(business.TitleEN, _titleEN));
            business.TitleEN = _titleEN;
            rc = rc || (!AbstractVO.objectsEqual(business.TitleFR, _titleFR));
            business.TitleFR = _titleFR;

            return rc;
        }

        /// <summary>
        /// Imports the value object into the database.
        /// </summary>
        /// <param name="dbSession">Db session.</param>
        /// <param name="importConfigurationObj">The import configuration.</param>
        /// <param name="wasImported">if set to <c>true</c> [was imported].</param>
        /// <returns>The imported business object.</returns>
        public override BrivoNor.Businessobjects.AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out bool  wasImported)
        {
            bool isImportDependingObjects = importConfigurationObj.ImportDependingObjects;
            // Importing is handled entirely by the base class for this type.
            return base.Import(dbSession, importConfigurationObj, out wasImported);
        }

        #endregion

        #region Property Accessor Methods

        /// <summary>
        /// Gets the value of a property with the specified name from the current value object instance.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <returns>The property value.</returns>
        public override Object GetPropertyValue(string propertyName)
        {
            // Names are matched case-sensitively. Anything not listed is resolved by the base
            // class.
            switch (propertyName)
            {
                case "TrainingTypeID":
                    return this.TrainingTypeID;
                case "Name":
                    return this.Name;
                case "TitleDE":
                    return this.TitleDE;
                case "TitleIT":
                    return this.TitleIT;
                case "TitleEN":
                    return this.TitleEN;
                case "TitleFR":
                    return this.TitleFR;
                default:
                    break;
            }

            return base.GetPropertyValue(propertyName);
        }

        /// <summary>
        /// Sets a property with the specified name in the current value object instance.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The property value.</param>
        public override void SetPropertyValue(string propertyName, Object value)
        {
            // Unknown names fall through to the base class instead of being ignored here.
            switch (propertyName)
            {
                case "TrainingTypeID":
                    // Unboxing throws NullReferenceException for null and InvalidCastException for
                    // any non-Guid value. The string cases below accept null but throw on other
                    // types.
                    this.TrainingTypeID = (System.Guid)value;
                    break;
                case "Name":
                    this.Name = (System.String)value;
                    break;
                case "TitleDE":
                    this.TitleDE = (System.String)value;
                    break;
                case "TitleIT":
                    this.TitleIT = (System.String)value;
                    break;
                case "TitleEN":
                    this.TitleEN = (System.String)value;
                    break;
                case "TitleFR":
                    this.TitleFR = (System.String)value;
                    break;
                default:
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Method converts the Value Class to a AbstractBusinessObject
        /// </summary>
        /// <param name="dbSession">Database session that is used for the business object.</param>
        /// <returns>The converted business object.</returns>
        public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
        {
            // A fresh entity bound to dbSession; nothing is read from the database here.
            var entity = new TrainingTypeEntity(dbSession);
            // UndoChanges runs before the fields are assigned, so the assignments below come after
            // it and are not undone by it.
            entity.UndoChanges();

            // TrainingModuleCommonLstObj is not carried over, so the entity receives only the
            // scalar fields.
            entity.TrainingTypeID = _trainingTypeID;
            entity.Name = _name;
            entity.TitleDE = _titleDE;
            entity.TitleIT = _titleIT;
            entity.TitleEN = _titleEN;
            entity.TitleFR = _titleFR;

            return entity;
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The System.Object to compare with the current System.Object.</param>
        /// <returns>true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            var compareObj = obj as TrainingTypeVO;

            if (compareObj == null)
            {
                return false;
            }

            if (this._trainingTypeID != compareObj._trainingTypeID)
                return false;

            // String != compares values ordinally and treats two nulls as equal, so null and ""
            // differ.
            if (this._name != compareObj._name)
                return false;

            if (this._titleDE != compareObj._titleDE)
                return false;

            if (this._titleIT != compareObj._titleIT)
                return false;

            if (this._titleEN != compareObj._titleEN)
                return false;

            if (this._titleFR != compareObj._titleFR)
                return false;

            // Because the getter never yields null, only the SequenceEqual branch decides in
            // practice. It is order-sensitive and uses each TrainingModuleCommonVO's own Equals,
            // so the same modules in a different order compare unequal.
            if (this.TrainingModuleCommonLstObj == null && compareObj.TrainingModuleCommonLstObj != null
                || this.TrainingModuleCommonLstObj != null && (compareObj.TrainingModuleCommonLstObj == null
                || !this.TrainingModuleCommonLstObj.SequenceEqual(compareObj.TrainingModuleCommonLstObj)))
                return false;

            // Base fields are checked last, only after every field here has matched.
            return base.Equals(obj);
        }
        #region Attributes

        protected Guid _trainingTypeID;
        protected string _name;
        protected string _titleDE;
        protected string _titleIT;
        protected string _titleEN;
        protected string _titleFR;

        private List<TrainingModuleCommonVO> _TrainingModuleCommonLstObj;

        #endregion

        #endregion
    }
}
