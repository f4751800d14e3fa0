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
    /// This is a value object class, used to contain values for rows in tables of type 'CfgUser'. The content in
    /// objects of this type is for example used in serialized operations between clients and server.<br />
    /// <br />
    /// </summary>
    
    [DataContract(IsReference = true)]
    public class CfgUserVO : AbstractVO
    {
        #region Declaration of class variables
        
        
        protected Guid _cfgUserID;
        
        
        protected Guid _primaryCoreCfgGroupID;
        
        
        protected Boolean _isActive;
        
        
        protected String _firstName;
        
        
        protected String _lastName;
        
        
        protected String _title;
        
        
        protected String _userName;
        
        
        protected String _password;
        
        
        protected DateTime? _lastLogin;
        
        
        protected Boolean _changePasswordOnNextLogin;
        
        
        protected Boolean _isDmsSupervisor;
        
        
        protected Boolean _isThemiSysActive;
        
        
        protected Boolean _objectIsDeleted;
        
        
        protected DateTime _objectCreatedDateTime;
        
        
        protected Guid _objectCreatedUserID;
        
        
        protected DateTime _objectChangedDateTime;
        
        
        protected Guid _objectChangedUserID;
        

        #endregion


        #region Constructor(s) of this object
        
        
        public CfgUserVO()
        {
        }
        
		
        #endregion

        
        #region Utility functions

		
		public override IBusinessObjectDAC GetBusinessObjectDAC()
		{
			return CfgUserDAC.Instance;
		}
		
        #endregion


        #region Properties for this object
		
		
        [DataMember]
        public Guid CfgUserID
        {
            get
			{
			    return this._cfgUserID;
			}
            set 
			{
			    this._cfgUserID = value;
			}
		}
		
		
        [DataMember]
        public Guid PrimaryCoreCfgGroupID
        {
            get
			{
			    return this._primaryCoreCfgGroupID;
			}
            set 
			{
			    this._primaryCoreCfgGroupID = value;
			}
		}
		
		
        [DataMember]
        public Boolean IsActive
        {
            get
			{
			    return this._isActive;
			}
            set 
			{
			    this._isActive = value;
			}
		}
		
		
        [DataMember]
        public String FirstName
        {
            get
			{
			    return this._firstName;
			}
            set 
			{
			    this._firstName = value;
			}
		}
		
		
        [DataMember]
        public String LastName
        {
            get
			{
			    return this._lastName;
			}
            set 
			{
			    this._lastName = value;
			}
		}
		
		
        [DataMember]
        public String Title
        {
            get
			{
			    return this._title;
			}
            set 
			{
			    this._title = value;
			}
		}
		
		
        [DataMember]
        public String UserName
        {
            get
			{
			    return this._userName;
			}
            set 
			{
			    this._userName = value;
			}
		}
		
		
        [DataMember]
        public String Password
        {
            get
			{
			    return this._password;
			}
            set 
			{
			    this._password = value;
			}
		}
		
		
        [DataMember]
        public DateTime? LastLogin
        {
            get
			{
			    return this._lastLogin;
			}
            set 
			{
			    this._lastLogin = value;
			}
		}
		
		
        [DataMember]
        public Boolean ChangePasswordOnNextLogin
        {
            get
			{
			    return this._changePasswordOnNextLogin;
			}
            set 
			{
			    this._changePasswordOnNextLogin = value;
			}
		}
		
		
        [DataMember]
        public Boolean IsDmsSupervisor
        {
            get
			{
			    return this._isDmsSupervisor;
			}
            set 
			{
			    this._isDmsSupervisor = value;
			}
		}
		
		
        [DataMember]
        public Boolean IsThemiSysActive
        {
            get
			{
			    return this._isThemiSysActive;
			}
            set 
			{
			    this._isThemiSysActive = value;
			}
		}
		
		
        [DataMember]
        public Boolean ObjectIsDeleted
        {
            get
			{
			    return this._objectIsDeleted;
			}
            set 
			{
			    this._objectIsDeleted = value;
			}
		}
		
		
        [DataMember]
        public DateTime ObjectCreatedDateTime
        {
            get
			{
			    return this._objectCreatedDateTime;
			}
            set 
			{
			    this._objectCreatedDateTime = value;
			}
		}
		
		
        [DataMember]
        public Guid ObjectCreatedUserID
        {
            get
			{
			    return this._objectCreatedUserID;
			}
            set 
			{
			    this._objectCreatedUserID = value;
			}
		}
		
		
        [DataMember]
        public DateTime ObjectChangedDateTime
        {
            get
			{
			    return this._objectChangedDateTime;
			}
            set 
			{
			    this._objectChangedDateTime = value;
			}
		}
		
		
        [DataMember]
        public Guid ObjectChangedUserID
        {
            get
			{
			    return this._objectChangedUserID;
			}
            set 
			{
			    this._objectChangedUserID = value;
			}
		}
        #endregion

		
		#region Copy objects
		
		/// <summary>
		///     Copy this Value Object from another Value Object
		/// </summary>
		public override void CopyFrom( AbstractVO abstractObj )
		{
			base.CopyFrom(abstractObj);
			CfgUserVO cfgUserValueObj = (CfgUserVO)abstractObj;
			
		    this._cfgUserID = cfgUserValueObj._cfgUserID;
		    this._primaryCoreCfgGroupID = cfgUserValueObj._primaryCoreCfgGroupID;
		    this._isActive = cfgUserValueObj._isActive;
		    this._firstName = cfgUserValueObj._firstName;
		    this._lastName = cfgUserValueObj._lastName;
		    this._title = cfgUserValueObj._title;
		    this._userName = cfgUserValueObj._userName;
		    this._password = cfgUserValueObj._password;
		    this._lastLogin = cfgUserValueObj._lastLogin;
		    this._changePasswordOnNextLogin = cfgUserValueObj._changePasswordOnNextLogin;
		    this._isDmsSupervisor = cfgUserValueObj._isDmsSupervisor;
		    this._isThemiSysActive = cfgUserValueObj._isThemiSysActive;
		    this._objectIsDeleted = cfgUserValueObj._objectIsDeleted;
		    this._objectCreatedDateTime = cfgUserValueObj._objectCreatedDateTime;
		    this._objectCreatedUserID = cfgUserValueObj._objectCreatedUserID;
		    this._objectChangedDateTime = cfgUserValueObj._objectChangedDateTime;
		    this._objectChangedUserID = cfgUserValueObj._objectChangedUserID;
		}
		
		/// <summary>
		/// Create a new value object from a domain object
		/// </summary>
		public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false )
		{
			base.CopyFrom( exportConfiguration, abstractBusinessObjectObj, includeDependingObjects );
			
#if !SILVERLIGHT
			CfgUserEntity cfgUserEntityObj = (CfgUserEntity)abstractBusinessObjectObj;

			// <PropertyDefinition Name="CfgUserID" TypeName="Guid" OwnerObjectName="CfgUser" OwnerModuleName="Core" ShortDescription="" />
			this._cfgUserID = cfgUserEntityObj.CfgUserID;

			// <PropertyDefinition Name="PrimaryCoreCfgGroupID" TypeName="Guid" OwnerObjectName="CfgUser" OwnerModuleName="Core" ShortDescription="" />
			this._primaryCoreCfgGroupID = cfgUserEntityObj.PrimaryCoreCfgGroupID;

			// <PropertyDefinition Name="IsActive" TypeName="bool" OwnerObjectName="CfgUser" OwnerModuleName="Core" ShortDescription="" />
			this._isActive = cfgUserEntityObj.IsActive;

			// <PropertyDefinition Name="FirstName" TypeName="string" OwnerObjectName="CfgUser" OwnerModuleName="Core" ShortDescription="" />
			this._firstName = cfgUserEntityObj.FirstName;

			// <PropertyDefinition Name="LastName" TypeName="string" OwnerObjectName="CfgUser" OwnerModuleName="Core" ShortDescription="" />
			this._lastName = cfgUserEntityObj.LastName;

			// <PropertyDefinition Name="Title" TypeName="string" OwnerObjectName="CfgUser" OwnerModuleName="Core" ShortDescription="" />
			this._title = cfgUserEntityObj.Title;

			// <PropertyDefinition Name="UserName" TypeName="string" OwnerObjectName="CfgUser" OwnerModuleName="Core" ShortDescription="" />
			this._userName = cfgUserEntityObj.UserName;

			// <PropertyDefinition Name="Password" TypeName="string" OwnerObjectName="CfgUser" OwnerModuleName="Core" ShortDescription="" />
			this._password = cfgUserEntityObj.Password;

			// <PropertyDefinition Name="LastLogin" TypeName="DateTime" OwnerObjectName="CfgUser" OwnerModuleName="Core" ShortDescription="" />
			this._lastLogin = cfgUserEntityObj.LastLogin;

			// <PropertyDefinition Name="ChangePasswordOnNextLogin" TypeName="bool" OwnerObjectName="CfgUser" OwnerModuleName="Core" ShortDescription="" />
			this._changePasswordOnNextLogin = cfgUserEntityObj.ChangePasswordOnNextLogin;

			// <PropertyDefinition Name="IsDmsSupervisor" TypeName="bool" OwnerObjectName="CfgUser" OwnerModuleName="Core" ShortDescription="" />
			this._isDmsSupervisor = cfgUserEntityObj.IsDmsSupervisor;

			// <PropertyDefinition Name="IsThemiSysActive" TypeName="bool" OwnerObjectName="CfgUser" OwnerModuleName="Core" ShortDescription="" />
			this._isThemiSysActive = cfgUserEntityObj.IsThemiSysActive;

			// <PropertyDefinition Name="ObjectIsDeleted" TypeName="bool" OwnerObjectName="CfgUser" OwnerModuleName="Core" ShortDescription="" />
			this._objectIsDeleted = cfgUserEntityObj.ObjectIsDeleted;

			// <PropertyDefinition Name="ObjectCreatedDateTime" TypeName="DateTime" OwnerObjectName="CfgUser" OwnerModuleName="Core" ShortDescription="" />
			this._objectCreatedDateTime = cfgUserEntityObj.ObjectCreatedDateTime;

			// <PropertyDefinition Name="ObjectCreatedUserID" TypeName="Guid" OwnerObjectName="CfgUser" OwnerModuleName="Core" ShortDescription="" />
			this._objectCreatedUserID = cfgUserEntityObj.ObjectCreatedUserID;

			// <PropertyDefinition Name="ObjectChangedDateTime" TypeName="DateTime" OwnerObjectName="CfgUser" OwnerModuleName="Core" ShortDescription="" />
			this._objectChangedDateTime = cfgUserEntityObj.ObjectChangedDateTime;

			// <PropertyDefinition Name="ObjectChangedUserID" TypeName="Guid" OwnerObjectName="CfgUser" OwnerModuleName="Core" ShortDescription="" />
			this._objectChangedUserID = cfgUserEntityObj.ObjectChangedUserID;

#endif
		}
		
		/// <summary>
		/// Update base object with values in value object
		/// </summary>
		/// <returns>Boolean flag indicating if any value were changed by assignment, false if there was no change</returns>
		public override Boolean UpdateAbstractBusinessObject( AbstractBusinessObject businessObject )
		{
			Boolean wasChanged = base.UpdateAbstractBusinessObject(businessObject);
			CfgUserEntity businessObj = (CfgUserEntity)businessObject;
		    wasChanged = wasChanged || !AbstractVO.objectsEqual( businessObj.CfgUserID, this._cfgUserID );
		    businessObj.CfgUserID = this._cfgUserID;
		    wasChanged = wasChanged || !AbstractVO.objectsEqual( businessObj.PrimaryCoreCfgGroupID, this._primaryCoreCfgGroupID );
		    businessObj.PrimaryCoreCfgGroupID = this._primaryCoreCfgGroupID;
		    wasChanged = wasChanged || !AbstractVO.objectsEqual( businessObj.IsActive, this._isActive );
		    businessObj.IsActive = this._isActive;
		    wasChanged = wasChanged || !AbstractVO.objectsEqual( businessObj.FirstName, this._firstName );
		    businessObj.FirstName = this._firstName;
		    wasChanged = wasChanged || !AbstractVO.objectsEqual( businessObj.LastName, this._lastName );
		    businessObj.LastName = this._lastName;
		    wasChanged = wasChanged || !AbstractVO.objectsEqual( businessObj.Title, this._title );
		    businessObj.Title = this._title;
		    wasChanged = wasChanged || !AbstractVO.objectsEqual( businessObj.UserName, this._userName );
		    businessObj.UserName = this._userName;
		    wasChanged = wasChanged || !AbstractVO.objectsEqual( businessObj.Password, this._password );
		    businessObj.Password = this._password;
		    wasChanged = wasChanged || !AbstractVO.objectsEqual( businessObj.LastLogin, this._lastLogin );
		    businessObj.LastLogin = this._lastLogin;
		    wasChanged = wasChanged || !AbstractVO.objectsEqual( businessObj.ChangePasswordOnNextLogin, this._changePasswordOnNextLogin );
		    businessObj.ChangePasswordOnNextLogin = this._changePasswordOnNextLogin;
		    wasChanged = wasChanged || !AbstractVO.objectsEqual( businessObj.IsDmsSupervisor, this._isDmsSupervisor );
		    businessObj.IsDmsSupervisor = this._isDmsSupervisor;
		    wasChanged = wasChanged || !AbstractVO.objectsEqual( businessObj.IsThemiSysActive, this._isThemiSysActive );
		    businessObj.IsThemiSysActive = this._isThemiSysActive;
		    wasChanged = wasChanged || !AbstractVO.objectsEqual( businessObj.ObjectIsDeleted, this._objectIsDeleted );
		    businessObj.ObjectIsDeleted = this._objectIsDeleted;
		    wasChanged = wasChanged || !AbstractVO.objectsEqual( businessObj.ObjectCreatedDateTime, this._objectCreatedDateTime );
		    businessObj.ObjectCreatedDateTime = this._objectCreatedDateTime;
		    wasChanged = wasChanged || !AbstractVO.objectsEqual( businessObj.ObjectCreatedUserID, this._objectCreatedUserID );
		    businessObj.ObjectCreatedUserID = this._objectCreatedUserID;
		    wasChanged = wasChanged || !AbstractVO.objectsEqual( businessObj.ObjectChangedDateTime, this._objectChangedDateTime );
		    businessObj.ObjectChangedDateTime = this._objectChangedDateTime;
		    wasChanged = wasChanged || !AbstractVO.objectsEqual( businessObj.ObjectChangedUserID, this._objectChangedUserID );
		    businessObj.ObjectChangedUserID = this._objectChangedUserID;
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
				case "CfgUserID":
					return this.CfgUserID;
					
				case "PrimaryCoreCfgGroupID":
					return this.PrimaryCoreCfgGroupID;
					
				case "IsActive":
					return this.IsActive;
					
				case "FirstName":
					return this.FirstName;
					
				case "LastName":
					return this.LastName;
					
				case "Title":
					return this.Title;
					
				case "UserName":
					return this.UserName;
					
				case "Password":
					return this.Password;
					
				case "LastLogin":
					return this.LastLogin;
					
				case "ChangePasswordOnNextLogin":
					return this.ChangePasswordOnNextLogin;
					
				case "IsDmsSupervisor":
					return this.IsDmsSupervisor;
					
				case "IsThemiSysActive":
					return this.IsThemiSysActive;
					
				case "ObjectIsDeleted":
					return this.ObjectIsDeleted;
					
				case "ObjectCreatedDateTime":
					return this.ObjectCreatedDateTime;
					
				case "ObjectCreatedUserID":
					return this.ObjectCreatedUserID;
					
				case "ObjectChangedDateTime":
					return this.ObjectChangedDateTime;
					
				case "ObjectChangedUserID":
					return this.ObjectChangedUserID;
					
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
				case "CfgUserID":
					this.CfgUserID = (Guid)value;
					break;
					
				case "PrimaryCoreCfgGroupID":
					this.PrimaryCoreCfgGroupID = (Guid)value;
					break;
					
				case "IsActive":
					this.IsActive = (Boolean)value;
					break;
					
				case "FirstName":
					this.FirstName = (String)value;
					break;
					
				case "LastName":
					this.LastName = (String)value;
					break;
					
				case "Title":
					this.Title = (String)value;
					break;
					
				case "UserName":
					this.UserName = (String)value;
					break;
					
				case "Password":
					this.Password = (String)value;
					break;
					
				case "LastLogin":
					this.LastLogin = (DateTime?)value;
					break;
					
				case "ChangePasswordOnNextLogin":
					this.ChangePasswordOnNextLogin = (Boolean)value;
					break;
					
				case "IsDmsSupervisor":
					this.IsDmsSupervisor = (Boolean)value;
					break;
					
				case "IsThemiSysActive":
					this.IsThemiSysActive = (Boolean)value;
					break;
					
				case "ObjectIsDeleted":
					this.ObjectIsDeleted = (Boolean)value;
					break;
					
				case "ObjectCreatedDateTime":
					this.ObjectCreatedDateTime = (DateTime)value;
					break;
					
				case "ObjectCreatedUserID":
					this.ObjectCreatedUserID = (Guid)value;
					break;
					
				case "ObjectChangedDateTime":
					this.ObjectChangedDateTime = (DateTime)value;
					break;
					
				case "ObjectChangedUserID":
					this.ObjectChangedUserID = (Guid)value;
					break;
					
				default:
					base.SetPropertyValue(propertyName, value);
					break;
			}
		}

		public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
		{
			CfgUserEntity domainObj = new CfgUserEntity(dbSession);
			domainObj.UndoChanges();
			domainObj.CfgUserID = this._cfgUserID;
			domainObj.PrimaryCoreCfgGroupID = this._primaryCoreCfgGroupID;
			domainObj.IsActive = this._isActive;
			domainObj.FirstName = this._firstName;
			domainObj.LastName = this._lastName;
			domainObj.Title = this._title;
			domainObj.UserName = this._userName;
			domainObj.Password = this._password;
			domainObj.LastLogin = this._lastLogin;
			domainObj.ChangePasswordOnNextLogin = this._changePasswordOnNextLogin;
			domainObj.IsDmsSupervisor = this._isDmsSupervisor;
			domainObj.IsThemiSysActive = this._isThemiSysActive;
			domainObj.ObjectIsDeleted = this._objectIsDeleted;
			domainObj.ObjectCreatedDateTime = this._objectCreatedDateTime;
			domainObj.ObjectCreatedUserID = this._objectCreatedUserID;
			domainObj.ObjectChangedDateTime = this._objectChangedDateTime;
			domainObj.ObjectChangedUserID = this._objectChangedUserID;
			return domainObj;
		}
		#endregion
	
		
		#region Equals methods

		public override bool Equals(object obj)
		{
			CfgUserVO compareTo = obj as CfgUserVO;

			if(compareTo == null)
			{
				return false;
			}

			if(this._cfgUserID != compareTo._cfgUserID)
			{
				return false;
			}

			if(this._primaryCoreCfgGroupID != compareTo._primaryCoreCfgGroupID)
			{
				return false;
			}

			if(this._isActive != compareTo._isActive)
			{
				return false;
			}

			if(this._firstName != compareTo._firstName)
			{
				return false;
			}

			if(this._lastName != compareTo._lastName)
			{
				return false;
			}

			if(this._title != compareTo._title)
			{
				return false;
			}

			if(this._userName != compareTo._userName)
			{
				return false;
			}

			if(this._password != compareTo._password)
			{
				return false;
			}

			if(this._lastLogin != compareTo._lastLogin)
			{
				return false;
			}

			if(this._changePasswordOnNextLogin != compareTo._changePasswordOnNextLogin)
			{
				return false;
			}

			if(this._isDmsSupervisor != compareTo._isDmsSupervisor)
			{
				return false;
			}

			if(this._isThemiSysActive != compareTo._isThemiSysActive)
			{
				return false;
			}

			if(this._objectIsDeleted != compareTo._objectIsDeleted)
			{
				return false;
			}

			if(this._objectCreatedDateTime != compareTo._objectCreatedDateTime)
			{
				return false;
			}

			if(this._objectCreatedUserID != compareTo._objectCreatedUserID)
			{
				return false;
			}

			if(this._objectChangedDateTime != compareTo._objectChangedDateTime)
			{
				return false;
			}

			if(this._objectChangedUserID != compareTo._objectChangedUserID)
			{
				return false;
			}

			return base.Equals(obj);
		}
		#endregion
	}
}
