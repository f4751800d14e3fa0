using System;
using BrivoNor.Datenbank.Util;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using System.ComponentModel;

using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
 	 
//$Nachname<RegionImports>
//$Nachname</RegionImports>


//$ AdditionalImports

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
{
	/// <summary>
	/// Persists the globale einstellung - verwalten von Parametern quer 체ber alle Anwendungen, wie Synchronisations Informationen, oder Standardverzeichnis, 
	/// </summary>
	[Serializable]
	[PersistToTable("Core", "GlobalSetting")]
	public abstract class GlobalSettingEntityBase : BelmeVioBaseEntity, INotifyPropertyChanged
	{
		#region Declarations
		//$Modified<PrivateMemberVariables>
		private string _name;
		/// <summary>
		/// Set to "" for new objects, since the setters reject null and the column is not nullable.
		/// </summary>
		private string _settingValue;
		private bool _objectIsDeleted;
		private DateTime _objectCreatedDateTime;
		private Guid _objectCreatedUserID;
		private DateTime _objectChangedDateTime;
		private Guid _objectChangedUserID;
		//$Nachname</PrivateMemberVariables>
		#endregion
        
		#region Default ( Empty ) Class Constructor

		/// <summary>
		/// default constructor
		/// </summary>
		public GlobalSettingEntityBase() : base()
		{
			// no further initialization required
		}
		
		#endregion

        /// <summary>
        /// Used to initialize new objects added to the database.
        /// </summary>
        protected override void initializeNewObject()
        {
            //$Nachname<RegionInitNewObject>
			//$Modified<PrivateMemberVariablesInit>
			_name = "";
			// New objects start with empty strings so the not-null rule holds before any setter is
			// called; the constructors that take values assign fields directly and skip that
			// check.
			_settingValue = "";
			//$ AdditionalMemberInits
			//$Nachname</PrivateMemberVariablesInit>

            base.initializeNewObject();
            
            //$ AdditionalNewObjectInits
            //$Nachname</RegionInitNewObject>
        }

		#region RegionMetaData
		//$Nachname<RegionMetaData>

		/// <summary>
		/// Initializes the object.
		/// </summary>		
		protected override void initialize()
		{
			base.initialize();
		}

		/// <summary>
		/// Gets or sets the primary key, which is the Name.
		/// </summary>
		public override object PrimaryKey
		{
			get
			{
				// Returns the field directly, while the setter goes through Name and so keeps its
				// null and length checks and change notification.
				return _name;
			}
			set
			{
				Name = (string)value;
			}
		}
		
		/*********************************************************************************\
		 * primary key:  Name  getter and setter for objects of type GlobalSetting
		\*********************************************************************************/        
		//$<MetaDataPK>
		
		/// <summary>
		/// Gets or sets the Name.
		/// </summary>
		[PrimaryKey( FieldLength = 100, Nullable = false)]
		public virtual string Name
		{
			get 
			{ 
				return _name;
			}
			set 
			{
                // Null is refused before the length check, so a null never reaches the
                // 100-character limit test.
                if (value == null)
                {
                    throw new NullNotAllowedException(this, 
                        string.Format(
                                ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], 
                                "Name"));
                }

                if (value != null && value.Length > 100)
                {
                    throw new FieldLengthException(this, 
                        
                        string.Format(
                                ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], 
                                "Name",  
                                100));
                }
					
				// Setting the same value raises no events, so undo tracking and listeners only see
				// real changes.
				if( value != _name )
                {
					// The before-event must come ahead of the assignment so the old value can
					// still be captured for undo.
					raiseBeforePropertyChanged("Name");
					_name = value;
					propertyChanged( "Name" );
				}
			} 
		}
		//$</MetaDataPK>

		/*********************************************************************************\
		 * Fieldlength:1073741823  Allow null:False  getter and setter for objects of type SettingValue
		\*********************************************************************************/        
		//$<PropertyMetaData>
		
		/// <summary>
		/// Gets or sets the SettingValue.
		/// </summary>
		[Persist( FieldLength = 1073741823, Nullable = false)]
		public virtual string SettingValue
		{
			get 
			{ 
				return _settingValue;
			}
			set 
			{
                if (value == null)
                {
                    throw new NullNotAllowedException(this, 
                        string.Format(
                                ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], 
                                "SettingValue"));
                }

                // Matches the column length of 1073741823 characters declared in the Persist
                // attribute.
                if (value != null && value.Length > 1073741823)
                {
                    throw new FieldLengthException(this, 
                        
                        string.Format(
                                ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], 
                                "SettingValue",  
                                1073741823));
                }
					
				if( value != _settingValue )
                {
					raiseBeforePropertyChanged("SettingValue");
					_settingValue = value;
					propertyChanged( "SettingValue" );
				}
			} 
		}
		//$</PropertyMetaData>

		/*********************************************************************************\
		 * Fieldlength:0  Allow null:False  getter and setter for objects of type ObjectIsDeleted
		\*********************************************************************************/        
		//$<PropertyMetaData>
		
		/// <summary>
		/// Gets or sets the ObjectIsDeleted.
		/// </summary>
		[Persist( FieldLength = 0, Nullable = false)]
		public virtual bool ObjectIsDeleted
		{
			get 
			{ 
				return _objectIsDeleted;
			}
			set 
			{
					
				if( value != _objectIsDeleted )
                {
					raiseBeforePropertyChanged("ObjectIsDeleted");
					_objectIsDeleted = value;
					propertyChanged( "ObjectIsDeleted" );
				}
			} 
		}
		//$</PropertyMetaData>

		/*********************************************************************************\
		 * Fieldlength:0  Allow null:False  getter and setter for objects of type ObjectCreatedDateTime
		\*********************************************************************************/        
		//$<PropertyMetaData>
		
		/// <summary>
		/// Gets or sets the ObjectCreatedDateTime.
		/// </summary>
		[Persist( FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		[InsertValue("NowCalculator")]
		public virtual DateTime ObjectCreatedDateTime
		{
			get 
			{ 
				return _objectCreatedDateTime;
			}
			set 
			{
					
				if( value != _objectCreatedDateTime )
                {
					raiseBeforePropertyChanged("ObjectCreatedDateTime");
					_objectCreatedDateTime = value;
					propertyChanged( "ObjectCreatedDateTime" );
				}
			} 
		}
		//$</PropertyMetaData>

		/*********************************************************************************\
		 * Fieldlength:0  Allow null:False  getter and setter for objects of type ObjectCreatedUserID
		\*********************************************************************************/        
		//$<PropertyMetaData>
		
		/// <summary>
		/// Gets or sets the ObjectCreatedUserID.
		/// </summary>
		[Persist( FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		[InsertValue("CurrentUserCalculator")]
		public virtual System.Guid ObjectCreatedUserID
		{
			get 
			{ 
				return _objectCreatedUserID;
			}
			set 
			{
					
				if( value != _objectCreatedUserID )
                {
					raiseBeforePropertyChanged("ObjectCreatedUserID");
					_objectCreatedUserID = value;
					propertyChanged( "ObjectCreatedUserID" );
				}
			} 
		}
		//$</PropertyMetaData>

		/*********************************************************************************\
		 * Fieldlength:0  Allow null:False  getter and setter for objects of type ObjectChangedDateTime
		\*********************************************************************************/        
		//$<PropertyMetaData>
		
		/// <summary>
		/// Gets or sets the ObjectChangedDateTime.
		/// </summary>
		[Persist( FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
		[InsertValue("NowCalculator")]
		[SaveValue("NowCalculator")]
		public virtual DateTime ObjectChangedDateTime
		{
			get 
			{ 
				return _objectChangedDateTime;
			}
			set 
			{
					
				if( value != _objectChangedDateTime )
                {
					raiseBeforePropertyChanged("ObjectChangedDateTime");
					_objectChangedDateTime = value;
					propertyChanged( "ObjectChangedDateTime" );
				}
			} 
		}
		//$</PropertyMetaData>

		/*********************************************************************************\
		 * Fieldlength:0  Allow null:False  getter and setter for objects of type ObjectChangedUserID
		\*********************************************************************************/        
		//$<PropertyMetaData>
		
		/// <summary>
		/// Gets or sets the ObjectChangedUserID.
		/// </summary>
		[Persist( FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
		[InsertValue("CurrentUserCalculator")]
		[SaveValue("CurrentUserCalculator")]
		public virtual System.Guid ObjectChangedUserID
		{
			get 
			{ 
				return _objectChangedUserID;
			}
			set 
			{
					
				if( value != _objectChangedUserID )
                {
					raiseBeforePropertyChanged("ObjectChangedUserID");
					_objectChangedUserID = value;
					propertyChanged( "ObjectChangedUserID" );
				}
			} 
		}
		//$</PropertyMetaData>

		#region Additional MetaData fields
		
		//$ AdditionalMetaDataFields
		
		#endregion
		//$Nachname</RegionMetaData>		
		#endregion

       
        #region
        //$Nachname<RegionCopyMOCKObject>
		/// <summary>
		/// Copies all properties from a given instance of this object class.
		/// </summary>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// Throws InvalidCastException if the source is not a GlobalSettingEntityBase.
			GlobalSettingEntityBase sourceObject = (GlobalSettingEntityBase)abstractBusinessObject;

			// Fields are copied directly, bypassing the setters, so no change events, undo entries
			// or null checks are triggered.
			_name = sourceObject._name;
			_settingValue = sourceObject._settingValue;
			_objectIsDeleted = sourceObject._objectIsDeleted;
			_objectCreatedDateTime = sourceObject._objectCreatedDateTime;
			_objectCreatedUserID = sourceObject._objectCreatedUserID;
			_objectChangedDateTime = sourceObject._objectChangedDateTime;
			_objectChangedUserID = sourceObject._objectChangedUserID;
			
			//$ AdditionalCopyFrom
			
			base.CopyFrom(abstractBusinessObject);
			// The source's state is reapplied after the base copy, so the copy reports the same
			// new, saved or deleted state as the source.
			_objectState = sourceObject._objectState;
		}
		//$Nachname</RegionCopyMOCKObject>
        #endregion
        
        
		#region Generated code
		#region GetPropertyValue/SetPropertyValue
		public override object GetPropertyValue(string propertyName)
		{
			// Unknown names go to the base class, which handles the inherited properties.
			switch(propertyName)
			{
		        	case "Name" : return Name;
				case "SettingValue" : return SettingValue;
				case "ObjectIsDeleted" : return ObjectIsDeleted;
				case "ObjectCreatedDateTime" : return ObjectCreatedDateTime;
				case "ObjectCreatedUserID" : return ObjectCreatedUserID;
				case "ObjectChangedDateTime" : return ObjectChangedDateTime;
				case "ObjectChangedUserID" : return ObjectChangedUserID;
				
				//$ AdditionalPropertiesGetter
				
				default: return  base.GetPropertyValue(propertyName);
			}
		}

		public override void SetPropertyValue(string propertyName , object value)
		{
			switch(propertyName)
			{
		        	case "Name" : 
                    {
                        // Routed through the property setters, so null and length checks and
                        // change events still apply; a value of the wrong type throws on the cast.
                        Name = (string) value;

                        //$Nachname<CustomSetLogic>
                        //$ AdditionalPropertySetLogic
                        //$Nachname</CustomSetLogic>
                        return;
                    }
				case "SettingValue" : 
                    {
                        SettingValue = (string) value;

                        //$Nachname<CustomSetLogic>
                        //$ AdditionalPropertySetLogic
                        //$Nachname</CustomSetLogic>
                        return;
                    }
				case "ObjectIsDeleted" : 
                    {
                        ObjectIsDeleted = (bool) value;

                        //$Nachname<CustomSetLogic>
                        //$ AdditionalPropertySetLogic
                        //$Nachname</CustomSetLogic>
                        return;
                    }
				case "ObjectCreatedDateTime" : 
                    {
                        ObjectCreatedDateTime = (DateTime) value;

                        //$Nachname<CustomSetLogic>
                        //$ AdditionalPropertySetLogic
                        //$Nachname</CustomSetLogic>
                        return;
                    }
				case "ObjectCreatedUserID" : 
                    {
                        ObjectCreatedUserID = (Guid) value;

                        //$Nachname<CustomSetLogic>
                        //$ AdditionalPropertySetLogic
                        //$Nachname</CustomSetLogic>
                        return;
                    }
				case "ObjectChangedDateTime" : 
                    {
                        ObjectChangedDateTime = (DateTime) value;

                        //$Nachname<CustomSetLogic>
                        //$ AdditionalPropertySetLogic
                        //$Nachname</CustomSetLogic>
                        return;
                    }
				case "ObjectChangedUserID" : 
                    {
                        ObjectChangedUserID = (Guid) value;

                        //$Nachname<CustomSetLogic>
                        //$ AdditionalPropertySetLogic
                        //$Nachname</CustomSetLogic>
                        return;
                    }
				default: 
				{
				
							// Names not handled here, including inherited ones, are left to the
							// base class.
							base.SetPropertyValue(propertyName, value);
					break;
				}
			}
		}
		#endregion
		#endregion


		#region Standard constructor

		/// <summary>
		/// Creates a new object within the context of the passed database.
		/// </summary>
		/// <param name="database">the database the object is connected with</param>
		public GlobalSettingEntityBase(Database database) : base(database)
		{	
			// no further initialization required
		}
        
		#endregion

		#region Constructor loading data from database

		/// <summary>
		/// Initializes the object loading an existing one from the database.
		/// </summary>
		/// <param name="loadingFromDatabase">Given it was load from the db so pass this with true</param>
		/// <param name="database">the database the request shall be connected with</param>
		public GlobalSettingEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{	
			// no further initialization required
		}
        
		#endregion

		#region Copy Constructor


        /// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="_globalSetting">the object to copy from</param>
		public GlobalSettingEntityBase(BelmeVioBaseEntity _globalSetting) : base(_globalSetting)
		{	
			// Keeps this object's own state across the base copy, unlike CopyFrom, which takes the
			// state of the source.
			EObjectState objectState = _objectState;
			base.CopyFrom(_globalSetting);
			_objectState = objectState;
		}

		/// <summary>
		/// Extended copy constructor.
		/// </summary>
		/// <param name="database">Database object</param>
		/// <param name="name">eindeutiger name, mit dem der eintrag identifizierbar ist, ist in der Datenbank erzeugt</param>
		/// <param name="settingValue">eine bedeutung der parameter konnte bis jetzt nicht ermittelt werden</param>
		/// <param name="objectIsDeleted">default: F24B47A7-5BC7-4ec2-94CE-F122C799B37D </param>
		/// <param name="objectCreatedDateTime">default: 6AEF2FD2-678C-4f8e-A8E6-5EC2ED1E09E5 </param>
		/// <param name="objectCreatedUserID">default: 1F897169-9F8D-415a-ACE3-D85CDEE50A8F </param>
		/// <param name="objectChangedDateTime">default: 640B2468-BEF3-4011-B8ED-D3F283C02C06 </param>
		/// <param name="objectChangedUserID">default: DED5ADA2-0AC4-4e01-B57D-75631DA22319 </param>
		public GlobalSettingEntityBase(Database database, 
			string name,
			string settingValue,
			bool objectIsDeleted,
			DateTime objectCreatedDateTime,
			System.Guid objectCreatedUserID,
			DateTime objectChangedDateTime,
			System.Guid objectChangedUserID) : base(database)
		{	
			// Fields are assigned without the setters, so null or over-long values are not checked
			// here and raise no change events.
			_name = name;
			
			_settingValue = settingValue;
			
			_objectIsDeleted = objectIsDeleted;
			
			_objectCreatedDateTime = objectCreatedDateTime;
			
			_objectCreatedUserID = objectCreatedUserID;
			
			_objectChangedDateTime = objectChangedDateTime;
			
			_objectChangedUserID = objectChangedUserID;
			

			//$ AdditionalInitFromParam
		}

		/// <summary>
		/// Extended copy constructor.
		/// </summary>
		/// <param name="loadingFromDatabase">Given it was load from the db so pass this with true</param>
		/// <param name="database">Database object</param>
		/// <param name="name">eindeutiger name, mit dem der eintrag identifizierbar ist, ist in der Datenbank erzeugt</param>
		/// <param name="settingValue">eine bedeutung der parameter konnte bis jetzt nicht ermittelt werden</param>
		/// <param name="objectIsDeleted">default: F24B47A7-5BC7-4ec2-94CE-F122C799B37D </param>
		/// <param name="objectCreatedDateTime">default: 6AEF2FD2-678C-4f8e-A8E6-5EC2ED1E09E5 </param>
		/// <param name="objectCreatedUserID">default: 1F897169-9F8D-415a-ACE3-D85CDEE50A8F </param>
		/// <param name="objectChangedDateTime">default: 640B2468-BEF3-4011-B8ED-D3F283C02C06 </param>
		/// <param name="objectChangedUserID">default: DED5ADA2-0AC4-4e01-B57D-75631DA22319 </param>
		public GlobalSettingEntityBase(bool loadingFromDatabase, Database database, 
			string name,
			string settingValue,
			bool objectIsDeleted,
			DateTime objectCreatedDateTime,
			System.Guid objectCreatedUserID,
			DateTime objectChangedDateTime,
			System.Guid objectChangedUserID) : base(loadingFromDatabase, database)
		{	
			_name = name;
			
			_settingValue = settingValue;
			
			_objectIsDeleted = objectIsDeleted;
			
			_objectCreatedDateTime = objectCreatedDateTime;
			
			_objectCreatedUserID = objectCreatedUserID;
			
			_objectChangedDateTime = objectChangedDateTime;
			
			_objectChangedUserID = objectChangedUserID;
			

			//$ AdditionalInitFromParam
		}
		
		#endregion

		#region Additional Constructors
		
		//$ AdditionalConstructors
		
		#endregion
	}
}
