/*
 * Concrete LogInformation entity. Every constructor forwards unchanged to
 * LogInformationEntityBase, and the class adds one read-only display property for the linked
 * type's name.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
	[Serializable]
	public class LogInformationEntity : LogInformationEntityBase
	{
        public LogInformationEntity()
            : base()
		{ 
		}

        public LogInformationEntity(Database database)
            : base(database)
		{ 
		}

        public LogInformationEntity(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
		{ 
		}

        public LogInformationEntity
        ( 
            Database database,
	        System.Guid logInformationID,
	        System.Guid logInformationTypeID,
	        System.String message,
	        System.String clientIP,
	        System.String computerName,
	        System.Guid? cfgUserID,
	        System.DateTime insertDateTime
        ) : base(database, logInformationID, logInformationTypeID, message, clientIP, computerName, cfgUserID, insertDateTime) 
		{			
		}

        public LogInformationEntity
        ( 
            bool loadingFromDatabase,
            Database database,
	        System.Guid logInformationID,
	        System.Guid logInformationTypeID,
	        System.String message,
	        System.String clientIP,
	        System.String computerName,
	        System.Guid? cfgUserID,
	        System.DateTime insertDateTime
        ) : base(loadingFromDatabase, database, logInformationID, logInformationTypeID, message, clientIP, computerName, cfgUserID, insertDateTime) 
		{			
		}

		public LogInformationEntity(LogInformationEntityBase _logInformation): base(_logInformation)
		{
		}

        /// <summary>
        /// Returns an empty string when no type is linked. The getter reads LogInformationTypeObj
        /// twice, and each read can query the database when the cache is empty, so one call may
        /// cost two lookups.
        /// </summary>
        public string CpLogInformationTypeName
        {
            get
            {
                if (this.LogInformationTypeObj == null)
                    return "";
                return this.LogInformationTypeObj.Name;
            }
        }
	}
}
