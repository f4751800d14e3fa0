/*
 * Base value object for moving records in and out of a database: subclasses supply the data-access
 * object, property access, conversion to a business object and field updates, while this base
 * drives importing a single record. Import resolves the table's single primary key and then takes
 * one of two paths. If the data-access object implements IImportDAC, that object does the import.
 * Otherwise the record is looked up by key: it is created when absent, or, if the configuration
 * allows overwriting, updated only when its change timestamp is newer. Every save raises an
 * IsImported flag for its duration, and each outcome is reported to the ImportConfiguration log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using System.Reflection;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects
{
    /// <summary>
    /// IsReference = true makes the data contract serializer preserve object references, so value
    /// objects shared or linked in cycles are written once.
    /// </summary>
    [DataContract(IsReference = true)]
    public class AbstractVO
    {
        private const string OBJECTCHANGEDDATETIME_FIELDNAME = "ObjectChangedDateTime";
        private const string ISIMPORTED_PROPERTYNAME = "IsImported";
        /// <summary>
        /// Convenience overload that discards whether anything was written.
        /// </summary>
        public virtual AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj)
        {
            bool wasImported;
            return Import(dbSession, importConfigurationObj, out wasImported);
        }

        /// <summary>
        /// wasImported becomes true only when a record is created, when an existing one is updated,
        /// or when the IImportDAC says so. If a record exists and Overwrite is off, the database
        /// object is returned untouched.
        /// </summary>
        public virtual AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported)
        {
            wasImported = false;
            IBusinessObjectDAC businessObjectDAC = GetBusinessObjectDAC();
            AbstractBusinessObject businessObject = null;
            IEnumerable<string> primaryKeyNames = businessObjectDAC.BusinessObjectMetaData.LastTypeSpecificMetaData.PrimaryKeys.Select(x => x.Name);
            // Tables with zero or several primary keys are rejected before any database access.
            if (primaryKeyNames.Count() != 1)
                throw new Exception("only tables with one primarykey are supported!");

            string primaryKeyName = primaryKeyNames.First();
            if (businessObjectDAC is Trainingstimer.BusinessObjects.Custom.IImportDAC)
            {
                businessObject = ToAbstractBusinessObject(dbSession);
                businessObject.Database = dbSession;
                // The data-access object makes its own decisions, so its result replaces the
                // locally built object.
                businessObject = ((Trainingstimer.BusinessObjects.Custom.IImportDAC)businessObjectDAC).Import(dbSession, businessObject, out wasImported);
                //if the primarykey has changed(sql_identity) - transfer it to the valueobject
                SetPropertyValue(primaryKeyName, businessObject.GetPropertyValue(primaryKeyName));
            }
            else
            {
                //find the object in the current database
                Object primaryKeyValue = GetPropertyValue(primaryKeyName);
                // The key value comes from the subclass's GetPropertyValue override.
                businessObject = businessObjectDAC.FindUntypedBySinglePrimaryKey(dbSession, primaryKeyValue);
                if (businessObject == null)
                {
                    //create new object
                    businessObject = ToAbstractBusinessObject(dbSession);
                    saveBusinessObject(dbSession, businessObject);
                    //business object created successfully
                    importConfigurationObj.CreatedNewBusinessObjectObj(businessObject);
                    wasImported = true;
                }
                else if (importConfigurationObj.Overwrite)
                {
                    //update of existing object
                    bool recordIsNewer = true;
                    // The timestamp check runs only when the table has that column; without it
                    // recordIsNewer stays true and every overwrite proceeds.
                    if (businessObjectDAC.BusinessObjectMetaData.GetPropertyMetaData(OBJECTCHANGEDDATETIME_FIELDNAME) != null)
                    {
                        // A missing timestamp on the value object becomes MinValue, which can
                        // never exceed the database time plus one second, so such a record never
                        // overwrites.
                        DateTime valueObjectChanged = (this.GetPropertyValue(OBJECTCHANGEDDATETIME_FIELDNAME) as DateTime?) ?? DateTime.MinValue;
                        DateTime databaseObjectChanged = (businessObject.GetPropertyValue(OBJECTCHANGEDDATETIME_FIELDNAME) as DateTime?) ?? DateTime.MinValue;
                        // Example: with 10:00:00.8 in the database and 10:00:01.5 incoming, the
                        // threshold is 10:00:01.8, so nothing is updated; 10:00:02 incoming would
                        // update.
                        recordIsNewer = valueObjectChanged > databaseObjectChanged.AddSeconds(1); //just to make sure values are not exchanged due to time rounding errors
                    }

                    // The base UpdateAbstractBusinessObject returns false, so without an override
                    // nothing is saved here.
                    if (recordIsNewer)
                        if (UpdateAbstractBusinessObject(businessObject))
                        {
                            saveBusinessObject(dbSession, businessObject);
                            //business object updated successfully
                            importConfigurationObj.UpdatedBusinessObjectObj(businessObject);
                            wasImported = true;
                        }
                }
            }
            return businessObject;
        }
        /// <summary>
        /// IsImported is set through reflection only on types that declare it, and the finally
        /// block clears it even when Save throws.
        /// </summary>
        private void saveBusinessObject(Database dbSession, AbstractBusinessObject businessObject)
        {
            if (businessObject == null)
                return;

            PropertyInfo property = businessObject.GetType().GetProperty(ISIMPORTED_PROPERTYNAME);
            try
            {
                if (property != null)
                    property.SetValue(businessObject, true);

                businessObject.Save(dbSession);
            }
            finally
            {
                if (property != null)
                    property.SetValue(businessObject, false);
            }
        }
        /// <summary>
        /// Import dereferences this result immediately, so concrete value objects must override it.
        /// </summary>
        public virtual IBusinessObjectDAC GetBusinessObjectDAC()
        {
            return null;
        }

        public virtual bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
        {
            return false;
        }

        public virtual void CopyFrom(AbstractVO abstractObj)
        {
        }

        public virtual void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
        {
        }

        /// <summary>
        /// Subclasses override this to expose their own fields; unknown names fall through to this
        /// exception.
        /// </summary>
        public virtual object GetPropertyValue(string propertyName)
        {
            throw new Exception("Property with name '" + propertyName + "'not found");
        }

        public virtual void SetPropertyValue(string propertyName, object value)
        {
            throw new Exception("Property with name '" + propertyName + "'not found set");
        }

        public virtual AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
        {
            throw new Exception("ToAbstractBusinessObject not overriden in class " + this.GetType().FullName);
        }
        /// <summary>
        /// At this base level, any non-null AbstractVO counts as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj != null && obj is AbstractVO;
        }

        /// <summary>
        /// Reference equality handles two nulls or the same instance, and a single null is unequal.
        /// Byte arrays are compared by content, so two separate {1,2} arrays are equal. Everything
        /// else uses Equals.
        /// </summary>
        protected static bool objectsEqual(object x, object y)
        {
            if (x == y)
                return true;
            else if ((x == null && y != null) || (x != null && y == null))
                return false;
            else if (x is byte[] && y is byte[])
                return ((byte[])x).SequenceEqual((byte[])y);

            return x.Equals(y);
        }
    }
}
