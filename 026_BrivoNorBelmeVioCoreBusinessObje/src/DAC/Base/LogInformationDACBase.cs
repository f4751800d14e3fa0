/*
 * Turns database rows into LogInformationEntity objects and offers lookups on the LogInformation
 * columns, handing all query work to the generic BusinessObjectDAC base. createObject reads each
 * column by name from an IPReader and passes the values into the entity's full constructor,
 * flagged as loaded from the database. Every finder comes in two forms: one takes an explicit
 * Datenbank, and the other reads DefaultDBEnvironment.Database and forwards to the first.
 * Single-row lookups go through FindBySinglePrimaryKey, and column lookups go through FindByField
 * with the column name as a string, so each string must match a column that createObject also
 * reads.
 */
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank.Util;
using System;
using System.Collections.Generic;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base
{
    using Datenbank = BrivoNor.Datenbank.Database;

    /// <summary>
    /// Abstract, so callers reach it through a concrete subclass; the generic argument ties every
    /// inherited query and createObject to LogInformationEntity.
    /// </summary>
    public abstract class LogInformationDACBase : BusinessObjectDAC<BrivoNor.BelmeVioCore.BusinessObjects.Entities.LogInformationEntity>
    {
        #region create Object
        /// <summary>
        /// initializeLater goes to the base unchanged; LogInformationDAC passes true or false
        /// depending on which of its static factories created the instance.
        /// </summary>
        public LogInformationDACBase(bool initializeLater): base(initializeLater)
        {
        }

        protected override BrivoNor.BelmeVioCore.BusinessObjects.Entities.LogInformationEntity createObject(BrivoNor.Datenbank.Util.IPReader ipr) {
            
            // Argument order must follow the entity constructor: ID, type ID, Message, ClientIP,
            // ComputerName, CfgUserID, InsertDateTime. CfgUserID is read with GetNullableGuid to
            // match its Nullable<Guid> type, while the other keys use GetGuid. The leading true
            // marks the entity as loaded rather than new.
            BrivoNor.BelmeVioCore.BusinessObjects.Entities.LogInformationEntity result = new BrivoNor.BelmeVioCore.BusinessObjects.Entities.LogInformationEntity(true, ipr.Database, ipr.GetGuid("LogInformationID"), ipr.GetGuid("LogInformationTypeID"), ipr.GetString("Message"), ipr.GetString("ClientIP"), ipr.GetString("ComputerName"), ipr.GetNullableGuid("CfgUserID"), ipr.GetDateTime("InsertDateTime"));
            return result;
        }
        #endregion


        #region Finder
        public virtual Entities.LogInformationEntity FindByLogInformationID(System.Guid logInformationID) {
		    // DefaultDBEnvironment.Database is read on each call, so a change of the default
		    // environment affects later calls.
		    return base.FindBySinglePrimaryKey(base.DefaultDBEnvironment.Database, logInformationID);
	    }

	    public virtual Entities.LogInformationEntity FindByLogInformationID(Datenbank database, System.Guid logInformationID) {
		    return base.FindBySinglePrimaryKey(database, logInformationID);
	    }

	    /// <summary>
	    /// Same query as FindByLogInformationID: both names reach FindBySinglePrimaryKey with the
	    /// same arguments.
	    /// </summary>
	    public virtual Entities.LogInformationEntity FindByPrimaryKey(Datenbank database, System.Guid logInformationID) {
		    return base.FindBySinglePrimaryKey(database, logInformationID);
	    }
        public virtual Entities.LogInformationEntity FindByPrimaryKey(System.Guid logInformationID) {
		    return base.FindBySinglePrimaryKey(base.DefaultDBEnvironment.Database, logInformationID);
	    }

        public virtual System.Collections.Generic.List<Entities.LogInformationEntity> FindByLogInformationTypeID(System.Guid logInformationTypeID) {
            return FindByLogInformationTypeID(base.DefaultDBEnvironment.Database, logInformationTypeID);
        }
        
        public virtual System.Collections.Generic.List<Entities.LogInformationEntity> FindByLogInformationTypeID(Datenbank database, System.Guid logInformationTypeID) {
		    // Returns a list because many entries can share one type; the string names the column
		    // that FindByField filters on.
		    return base.FindByField(database, "LogInformationTypeID", logInformationTypeID);
	    }
        public virtual System.Collections.Generic.List<Entities.LogInformationEntity> FindByMessage(System.String message) {
            return FindByMessage(base.DefaultDBEnvironment.Database, message);
        }
        
        public virtual System.Collections.Generic.List<Entities.LogInformationEntity> FindByMessage(Datenbank database, System.String message) {
		    return base.FindByField(database, "Message", message);
	    }
        public virtual System.Collections.Generic.List<Entities.LogInformationEntity> FindByClientIP(System.String clientIP) {
            return FindByClientIP(base.DefaultDBEnvironment.Database, clientIP);
        }
        
        public virtual System.Collections.Generic.List<Entities.LogInformationEntity> FindByClientIP(Datenbank database, System.String clientIP) {
		    return base.FindByField(database, "ClientIP", clientIP);
	    }
        public virtual System.Collections.Generic.List<Entities.LogInformationEntity> FindByComputerName(System.String computerName) {
            return FindByComputerName(base.DefaultDBEnvironment.Database, computerName);
        }
        
        public virtual System.Collections.Generic.List<Entities.LogInformationEntity> FindByComputerName(Datenbank database, System.String computerName) {
		    return base.FindByField(database, "ComputerName", computerName);
	    }
        public virtual System.Collections.Generic.List<Entities.LogInformationEntity> FindByCfgUserID(System.Nullable<System.Guid> cfgUserID) {
            return FindByCfgUserID(base.DefaultDBEnvironment.Database, cfgUserID);
        }
        
        public virtual System.Collections.Generic.List<Entities.LogInformationEntity> FindByCfgUserID(Datenbank database, System.Nullable<System.Guid> cfgUserID) {
		    // cfgUserID may be null; how a null value is matched is decided inside FindByField.
		    return base.FindByField(database, "CfgUserID", cfgUserID);
	    }
        public virtual System.Collections.Generic.List<Entities.LogInformationEntity> FindByInsertDateTime(System.DateTime insertDateTime) {
            return FindByInsertDateTime(base.DefaultDBEnvironment.Database, insertDateTime);
        }
        
        public virtual System.Collections.Generic.List<Entities.LogInformationEntity> FindByInsertDateTime(Datenbank database, System.DateTime insertDateTime) {
		    // The match is on the DateTime passed in, so it finds rows only when the stored value
		    // equals it as FindByField compares it.
		    return base.FindByField(database, "InsertDateTime", insertDateTime);
	    }
        #endregion
    }
}
