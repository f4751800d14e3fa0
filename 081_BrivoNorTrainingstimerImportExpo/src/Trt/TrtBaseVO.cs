#pragma warning disable 1591

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt
{
	using System;

	using BrivoNor.Trainingstimer.BusinessObjects.Entities;


	/// <summary>
	/// Base Value-Object for domain class TrtBase.
	/// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
	[System.Runtime.Serialization.KnownType(typeof(ImportExport.ValueObjects.Trt.CategoryExecutionVO))]
	[System.Runtime.Serialization.KnownType(typeof(ImportExport.ValueObjects.Trt.CategoryVO))]
	[System.Runtime.Serialization.KnownType(typeof(ImportExport.ValueObjects.Trt.ComputationTypeVO))]
	[System.Runtime.Serialization.KnownType(typeof(ImportExport.ValueObjects.Trt.CountryVO))]
	[System.Runtime.Serialization.KnownType(typeof(ImportExport.ValueObjects.Trt.ExecutionVO))]
	[System.Runtime.Serialization.KnownType(typeof(ImportExport.ValueObjects.Trt.ExerciseParameterVO))]
	[System.Runtime.Serialization.KnownType(typeof(ImportExport.ValueObjects.Trt.ExerciseVO))]
	[System.Runtime.Serialization.KnownType(typeof(ImportExport.ValueObjects.Trt.ExposureParameterVO))]
	[System.Runtime.Serialization.KnownType(typeof(ImportExport.ValueObjects.Trt.GenderVO))]
	[System.Runtime.Serialization.KnownType(typeof(ImportExport.ValueObjects.Trt.GroupCategoryVO))]
	[System.Runtime.Serialization.KnownType(typeof(ImportExport.ValueObjects.Trt.MotorActivityVO))]
	[System.Runtime.Serialization.KnownType(typeof(ImportExport.ValueObjects.Trt.PeriodVO))]
	[System.Runtime.Serialization.KnownType(typeof(ImportExport.ValueObjects.Trt.PlaceVO))]
	[System.Runtime.Serialization.KnownType(typeof(ImportExport.ValueObjects.Trt.SubCategoryVO))]
	[System.Runtime.Serialization.KnownType(typeof(ImportExport.ValueObjects.Trt.TrainingModuleCommonVO))]
	[System.Runtime.Serialization.KnownType(typeof(ImportExport.ValueObjects.Trt.TrainingModuleStateVO))]
	public partial class TrtBaseVO : ImportExport.ValueObjects.Core.BelmeVioBaseVO
	{
		/// <summary>
		/// Constructor 
		/// </summary>
		public TrtBaseVO()
		{
		}
	
		#region "CreatorHelper"
		/// <summary>
		/// Gets the db session independent data access object <c>BrivoNor.Trainingstimer.BusinessObjects.DAC.TrtBaseDAC</c>.
		/// </summary>
		/// <returns></returns>
		public override Businessobjects.IBusinessObjectDAC GetBusinessObjectDAC()
		{
			// TrtBase adds no access object of its own and returns whatever the base class
			// provides.
			return base.GetBusinessObjectDAC();
		}
		#endregion

		#region Public Properties
		#endregion

		#region Overrided DXAbstractVO functions
		/// <summary>
		/// Copies the data from the value object reference to the current instance.
		/// </summary>
		/// <param name="abstractObj">Reference value object which holds the data to copy.</param>
		public override void CopyFrom(AbstractVO abstractObj)
		{
			// Only the base copy takes effect, because this level declares no data members.
			base.CopyFrom(abstractObj);

			// The cast has no other use, but it throws InvalidCastException when the source is not
			// a TrtBaseVO.
			TrtBaseVO valueObject = (TrtBaseVO)abstractObj;

		}

		/// <summary>
		/// Copies the data from the business component reference to the current value object instance.
		/// </summary>
		/// <param name="exportConfiguration">Configuration of the export operation.</param>
		/// <param name="abstractBusinessObjectObj">Business component reference which contains the data to copy.</param>
		/// <param name="includeDependingObjects">Flag for copying depending objects, like children, too.</param>
		public override void CopyFrom(ExportConfiguration exportConfiguration, Businessobjects.AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
		{
			base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);

	        // The cast is the only check made at this level. It rejects entities that are not
	        // TrtBaseEntity after the base copy has run.
	        Trainingstimer.BusinessObjects.Entities.TrtBaseEntity entityObj = (
			    Trainingstimer.BusinessObjects.Entities.TrtBaseEntity)abstractBusinessObjectObj;
		}

		/// <summary>
		/// Copies the data from the value object reference to the Entity domain class instance.
		/// </summary>
		/// <param name="businessObject">Business component reference which receives the data.</param>
		public override bool UpdateAbstractBusinessObject(Businessobjects.AbstractBusinessObject businessObject)
		{
			// This level adds no fields, so the change flag is exactly the one reported by the
			// base class.
			bool changed = base.UpdateAbstractBusinessObject(businessObject);

			// The cast throws for entities that are not TrtBaseEntity, even though no fields are
			// copied at this level.
			BrivoNor.Trainingstimer.BusinessObjects.Entities.TrtBaseEntity entityObj = (
				BrivoNor.Trainingstimer.BusinessObjects.Entities.TrtBaseEntity)businessObject;

			return changed;
		}

		/// <summary>
		/// Tries to import the value object into the database. If an object with the same key
		/// is already in the database, an update operation is done. Otherwise a new record is
		/// inserted.
		/// </summary>
		/// <param name="dbSession">Database session to work with</param>
		/// <param param name="importConfigurationObj">Import configuration</param>
		/// <param name="wasImported">Flag indidicating if the imported object was a new one</param>
		/// <returns>The imported business object or null if the time stamp is older than that of the existing record</returns>
		public override Businessobjects.AbstractBusinessObject Import(
			Datenbank.Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported)
		{
			// There are no depending objects at this level, so import goes straight to the base
			// class.
			return base.Import(dbSession, importConfigurationObj, out wasImported);
		}

		/// <summary>
		/// Gets the specified property value.
		/// </summary>
		/// <param name="propertyName">Name of the property value to get</param>
		/// <returns>The property value</returns>
		public override object GetPropertyValue(string propertyName)
		{
			// No properties are declared here, so every name goes to the base class.
			return base.GetPropertyValue(propertyName);
		}

		/// <summary>
		/// Sets the given property value.
		/// </summary>
		/// <param name="propertyName">Name of the property to set</param>
		/// <param name="value">New value of the property</param>
		public override void SetPropertyValue(string propertyName, object value)
		{
			// Every name is passed on to the base class, which decides how unknown names are
			// handled.
			base.SetPropertyValue(propertyName, value);
		}

		/// <summary>
		/// Creates a new business component object with domain access functionality.
		/// </summary>
		/// <param name="dbSession">The db session object to use for database access.</param>
		/// <returns>Return reference to instance of a given domain class.</returns>
		public override Businessobjects.AbstractBusinessObject ToAbstractBusinessObject(Datenbank.Database dbSession)
		{
			BrivoNor.Trainingstimer.BusinessObjects.Entities.TrtBaseEntity entityObj =
				 new BrivoNor.Trainingstimer.BusinessObjects.Entities.TrtBaseEntity(dbSession);
			// The entity is reset before it is returned so it does not carry pending changes.
			// Subclasses follow the same step and then assign their fields.
			entityObj.UndoChanges();
	
			// Returns a new entity for dbSession that has not been saved.
			return entityObj;
		}

		/// <summary>
		/// Checks the object for equality by comparing all the properties.
		/// </summary>
		/// <param name="obj">Object to compare with</param>
		/// <returns>Boolean flag indicating if both objects are identical.</returns>
		public override bool Equals(object obj)
		{
			// Returns false for null and for objects that are not TrtBaseVO, before the base
			// comparison is reached.
			TrtBaseVO valueObject = obj as TrtBaseVO;
			if (valueObject == null)
			{
				return false;
			}

			// No fields are declared at this level, so equality is decided entirely by the base
			// class.
			return base.Equals(obj);
		}
		#endregion
	}
}
