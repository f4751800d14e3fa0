using System;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;


//$Nachname<RegionImports>
//$Nachname</RegionImports>


//$ AdditionalImports

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
	/// <summary>
	/// Persists the globale einstellung - verwalten von Parametern quer 체ber alle Anwendungen, wie Synchronisations Informationen, oder Standardverzeichnis, 
	/// </summary>
	[Serializable]
	public class GlobalSettingEntity : GlobalSettingEntityBase
	{

		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public GlobalSettingEntity() : base()
		{
		}

		/// <summary>
		/// Creates a new object within the context of the passed database.
		/// </summary>
		/// <param name="database">the database the object is connected with</param>
		public GlobalSettingEntity(Database database) : base(database)
		{
		}

		/// <summary>
		/// Initializes the object loading an existing one from the database.
		/// </summary>
		/// <param name="loadingFromDatabase">Given it was load from the db so pass this with true</param>
		/// <param name="database">the database the request shall be connected with</param>
		public GlobalSettingEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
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
		public GlobalSettingEntity(Database database, 
		    string name,
		    string settingValue,
		    bool objectIsDeleted,
		    DateTime objectCreatedDateTime,
		    System.Guid objectCreatedUserID,
		    DateTime objectChangedDateTime,
		    System.Guid objectChangedUserID) : base(database, name, settingValue, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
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
		public GlobalSettingEntity(bool loadingFromDatabase, Database database, 
		    string name,
		    string settingValue,
		    bool objectIsDeleted,
		    DateTime objectCreatedDateTime,
		    System.Guid objectCreatedUserID,
		    DateTime objectChangedDateTime,
		    System.Guid objectChangedUserID) : base(loadingFromDatabase, database, name, settingValue, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		    //$ AdditionalInitFromParam
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="_globalSetting">the object to copy from</param>
		public GlobalSettingEntity(BelmeVioBaseEntity _globalSetting) : base(_globalSetting)
		{
		}
		#endregion

		//$ AdditionalConstructors
	}
}
