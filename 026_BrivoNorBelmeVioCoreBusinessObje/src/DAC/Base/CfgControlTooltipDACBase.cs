using System;
using System.Collections.Generic;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base {
	/// <summary>
	/// Maps rows of the control tooltip table to entities and offers lookups by primary key and by
	/// any single column.
	/// </summary>
	public abstract class CfgControlTooltipDACBase : BusinessObjectDAC<CfgControlTooltipEntity> {
		public CfgControlTooltipDACBase(bool initializeLater) : base(initializeLater) {}

        /// <summary>
        /// Column names must match the schema exactly; the language column is read as nullable, so
        /// a tooltip may have no language.
        /// </summary>
        protected override CfgControlTooltipEntity createObject(IPReader ipr) {
            CfgControlTooltipEntity _cfgControlTooltip = new CfgControlTooltipEntity(true,
                ipr.Database,
                ipr.GetGuid("CfgControlTooltipID"),
                ipr.GetGuid("CfgFormMappingID"),
                ipr.GetNullableInt("CfgLanguageID"),
                ipr.GetString("ControlIdentifier"),
                ipr.GetString("Tooltip"),
                ipr.GetInt("FontColor"),
                ipr.GetBool("FontBold"),
                ipr.GetBool("ObjectIsDeleted"),
                ipr.GetDateTime("ObjectCreatedDateTime"),
                ipr.GetGuid("ObjectCreatedUserID"),
                ipr.GetDateTime("ObjectChangedDateTime"),
                ipr.GetGuid("ObjectChangedUserID")
            );
            return _cfgControlTooltip;
        }

        /// <summary>
	   	///  Sucht CfgControlTooltip anhand des Primary-Keys
		/// </summary>
        public virtual CfgControlTooltipEntity FindByCfgControlTooltipID(Guid cfgControlTooltipID) {
			// Overloads without a database argument use the default environment's database, which
			// lies outside any transaction the caller has started.
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgControlTooltipID);
		}

		///<summary>
		/// Zum Suchen anhand des Primary-Keys
		///</summary>
        public virtual CfgControlTooltipEntity FindByCfgControlTooltipID(Database database, Guid cfgControlTooltipID) {
			return FindBySinglePrimaryKey(database, cfgControlTooltipID);
		}

		/// <summary>
	   	///  Sucht CfgControlTooltip anhand des Primary-Keys
		/// </summary>
        public virtual CfgControlTooltipEntity FindByPrimaryKey(Database database, Guid cfgControlTooltipID) {
			// Same lookup as FindByCfgControlTooltipID, kept under the generic primary key name.
			return FindBySinglePrimaryKey(database, cfgControlTooltipID);
		}

		/// <summary>
	   	///  Sucht CfgControlTooltip anhand des Primary-Keys
		/// </summary>
        public virtual CfgControlTooltipEntity FindByPrimaryKey(Guid cfgControlTooltipID) {
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgControlTooltipID);
		}

		/// <summary>
		/// Sucht CfgControlTooltip anhand CfgFormMappingID
		/// </summary>
        public virtual List<CfgControlTooltipEntity> FindByCfgFormMappingID(Guid cfgFormMappingID) {
			return FindByCfgFormMappingID(DefaultDBEnvironment.Database, cfgFormMappingID);
		}

		/// <summary>
		/// Zum Suchen anhand CfgFormMappingID
		/// </summary>
        public virtual List<CfgControlTooltipEntity> FindByCfgFormMappingID(Database database, Guid cfgFormMappingID) {
			// Returns every matching row as a list, which may be empty.
			return FindByField(database, "CfgFormMappingID", cfgFormMappingID);
		}

		/// <summary>
		/// Sucht CfgControlTooltip anhand CfgLanguageID
		/// </summary>
        public virtual List<CfgControlTooltipEntity> FindByCfgLanguageID(Nullable<int> cfgLanguageID) {
			return FindByCfgLanguageID(DefaultDBEnvironment.Database, cfgLanguageID);
		}

		/// <summary>
		/// Zum Suchen anhand CfgLanguageID
		/// </summary>
        public virtual List<CfgControlTooltipEntity> FindByCfgLanguageID(Database database, Nullable<int> cfgLanguageID) {
			// With a null language ID the match depends on how FindByField treats null.
			return FindByField(database, "CfgLanguageID", cfgLanguageID);
		}

		/// <summary>
		/// Sucht CfgControlTooltip anhand ControlIdentifier
		/// </summary>
        public virtual List<CfgControlTooltipEntity> FindByControlIdentifier(String controlIdentifier) {
			return FindByControlIdentifier(DefaultDBEnvironment.Database, controlIdentifier);
		}

		/// <summary>
		/// Zum Suchen anhand ControlIdentifier
		/// </summary>
        public virtual List<CfgControlTooltipEntity> FindByControlIdentifier(Database database, String controlIdentifier) {
			// Compares the whole value of the column.
			return FindByField(database, "ControlIdentifier", controlIdentifier);
		}

		/// <summary>
		/// Sucht CfgControlTooltip anhand Tooltip
		/// </summary>
        public virtual List<CfgControlTooltipEntity> FindByTooltip(String tooltip) {
			return FindByTooltip(DefaultDBEnvironment.Database, tooltip);
		}

		/// <summary>
		/// Zum Suchen anhand Tooltip
		/// </summary>
        public virtual List<CfgControlTooltipEntity> FindByTooltip(Database database, String tooltip) {
			// Compares the whole tooltip text.
			return FindByField(database, "Tooltip", tooltip);
		}

		/// <summary>
		/// Sucht CfgControlTooltip anhand FontColor
		/// </summary>
        public virtual List<CfgControlTooltipEntity> FindByFontColor(int fontColor) {
			return FindByFontColor(DefaultDBEnvironment.Database, fontColor);
		}

		/// <summary>
		/// Zum Suchen anhand FontColor
		/// </summary>
        public virtual List<CfgControlTooltipEntity> FindByFontColor(Database database, int fontColor) {
			// Searches the colour stored as a plain integer.
			return FindByField(database, "FontColor", fontColor);
		}

		/// <summary>
		/// Sucht CfgControlTooltip anhand FontBold
		/// </summary>
        public virtual List<CfgControlTooltipEntity> FindByFontBold(Boolean fontBold) {
			return FindByFontBold(DefaultDBEnvironment.Database, fontBold);
		}

		/// <summary>
		/// Zum Suchen anhand FontBold
		/// </summary>
        public virtual List<CfgControlTooltipEntity> FindByFontBold(Database database, Boolean fontBold) {
			return FindByField(database, "FontBold", fontBold);
		}

		/// <summary>
		/// Sucht CfgControlTooltip anhand ObjectIsDeleted
		/// </summary>
        public virtual List<CfgControlTooltipEntity> FindByObjectIsDeleted(Boolean objectIsDeleted) {
			return FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted);
		}

		/// <summary>
		/// Zum Suchen anhand ObjectIsDeleted
		/// </summary>
        public virtual List<CfgControlTooltipEntity> FindByObjectIsDeleted(Database database, Boolean objectIsDeleted) {
			// Rows flagged as deleted stay in the table, so this finds soft-deleted rows as well.
			return FindByField(database, "ObjectIsDeleted", objectIsDeleted);
		}

		/// <summary>
		/// Sucht CfgControlTooltip anhand ObjectCreatedDateTime
		/// </summary>
        public virtual List<CfgControlTooltipEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime) {
			return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
		}

		/// <summary>
		/// Zum Suchen anhand ObjectCreatedDateTime
		/// </summary>
        public virtual List<CfgControlTooltipEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime) {
			// Compares the stored timestamp exactly, so the value must match the database
			// rounding.
			return FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
		}

        /// <summary>
		/// Sucht CfgControlTooltip anhand ObjectCreatedUserID
		/// </summary>
        public virtual List<CfgControlTooltipEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID) {
			return FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID);
		}

		/// <summary>
		/// Zum Suchen anhand ObjectCreatedUserID
		/// </summary>
        public virtual List<CfgControlTooltipEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID) {
			return FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
		}

		/// <summary>
		/// Sucht CfgControlTooltip anhand ObjectChangedDateTime
		/// </summary>
        public virtual List<CfgControlTooltipEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime) {
			return FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime);
		}

		/// <summary>
		/// Zum Suchen anhand ObjectChangedDateTime
		/// </summary>
        public virtual List<CfgControlTooltipEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime) {
			// Compares the stored timestamp exactly, as above.
			return FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
		}

        /// <summary>
		/// Sucht CfgControlTooltip anhand ObjectChangedUserID
		/// </summary>
        public virtual List<CfgControlTooltipEntity> FindByObjectChangedUserID(Guid objectChangedUserID) {
			return FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID);
		}

		/// <summary>
		/// Zum Suchen anhand ObjectChangedUserID
		/// </summary>
        public virtual List<CfgControlTooltipEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID) {
			return FindByField(database, "ObjectChangedUserID", objectChangedUserID);
		}
	}
}
