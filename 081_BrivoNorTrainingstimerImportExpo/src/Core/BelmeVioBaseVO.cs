using System;
using System.Data.Common;

using System.Runtime.Serialization;


using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Exceptions;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;

using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

using BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Core
{
    /// <summary>
    /// This is a value object class, used to contain values for rows in tables of type 'BelmeVioBase'. The content in
    /// objects of this type is for example used in serialized operations between clients and server.<br />
    /// <br />
    /// </summary>
    
    [DataContract(IsReference = true)]
    [KnownType(typeof(CfgMenuActionVO))]
    [KnownType(typeof(TrtBaseVO))]
    public class BelmeVioBaseVO : AbstractVO
    {
        #region Declaration of class variables
        #endregion


        #region Constructor(s) of this object
        
        
        public BelmeVioBaseVO() : base()
        {
        }
        
		
        #endregion

        
        #region Utility functions
        
		
		public override IBusinessObjectDAC GetBusinessObjectDAC()
		{
			return base.GetBusinessObjectDAC();
		}
		
        #endregion


        #region Properties for this object
        #endregion

		
		#region Copy objects
		
		/// <summary>
		///     Copy this Value Object from another Value Object
		/// </summary>
		public override void CopyFrom( AbstractVO abstractObj )
		{
			base.CopyFrom(abstractObj);
			BelmeVioBaseVO belmeVioBaseValueObj = (BelmeVioBaseVO)abstractObj;	
		}
		
		/// <summary>
		/// Create a new value object from a domain object
		/// </summary>
		public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false )
		{
			base.CopyFrom( exportConfiguration, abstractBusinessObjectObj, includeDependingObjects );
#if !SILVERLIGHT
			BelmeVioBaseEntity belmeVioBaseEntityObj = (BelmeVioBaseEntity)abstractBusinessObjectObj;
#endif
		}
		
		/// <summary>
		/// Update base object with values in value object
		/// </summary>
		/// <returns>Boolean flag indicating if any value were changed by assignment, false if there was no change</returns>
		public override Boolean UpdateAbstractBusinessObject( AbstractBusinessObject businessObject )
		{
			Boolean wasChanged = base.UpdateAbstractBusinessObject(businessObject);
			BelmeVioBaseEntity businessObj = (BelmeVioBaseEntity)businessObject;
			return wasChanged;
		}
		
		
		/// <summary>
		/// Create base object from Value Object
		/// </summary>
		public override AbstractBusinessObject Import(Database dbSession, 
		                                              ImportConfiguration importConfigurationObj, 
		                                              out bool wasImported)
		{
			Boolean importDependingObjects = importConfigurationObj.ImportDependingObjects;

			return base.Import(dbSession, importConfigurationObj, out wasImported);
		}
		

		
		
		/// <summary>
		/// This method is used for get value by property name
		/// </summary>
		public override Object GetPropertyValue( String propertyName )
		{
			switch(propertyName)
			{				
				default:
					return base.GetPropertyValue(propertyName);
			}
		}
		
		/// <summary>
		/// This method is used for set value by property name
		/// </summary>
		public override void SetPropertyValue( String propertyName, Object value )
		{
			switch(propertyName)
			{
				default:
					base.SetPropertyValue(propertyName, value);
					break;
			}
		}

		public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
		{
			BelmeVioBaseEntity domainObj = new BelmeVioBaseEntity(dbSession);
			domainObj.UndoChanges();
			return domainObj;
		}
		#endregion
	
		
		#region Equals methods

		public override bool Equals(object obj)
		{
			BelmeVioBaseVO compareTo = obj as BelmeVioBaseVO;

			if(compareTo == null)
			{
				return false;
			}

			return base.Equals(obj);
		}
		#endregion
	}
}
