using System;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using DatabaseExceptions = BrivoNor.Datenbank.Exceptions;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
	/// <summary>
	/// Provides an entity object for the database table <b><u>CfgControlTooltip</u></b>.
	/// </summary>
	[Serializable]
	public class CfgControlTooltipEntity : Base.CfgControlTooltipEntityBase
	{
		#region constructors
		public CfgControlTooltipEntity() : base ()
		{
		}
		
		public CfgControlTooltipEntity(Database database) : base (database)
		{
		}
		
		public CfgControlTooltipEntity(bool loadingFromDatabase, Database database) : base (loadingFromDatabase, database)
		{
		}
		public CfgControlTooltipEntity(Database database,
		System.Guid cfgControlTooltipID,
		System.Guid cfgFormMappingID,
		System.Int32? cfgLanguageID,
		System.String controlIdentifier,
		System.String tooltip,
		System.Int32 fontColor,
		System.Boolean fontBold,
		System.Boolean objectIsDeleted,
		System.DateTime objectCreatedDateTime,
		System.Guid objectCreatedUserID,
		System.DateTime objectChangedDateTime,
		System.Guid objectChangedUserID) : base(database,			cfgControlTooltipID,			cfgFormMappingID,
			cfgLanguageID,
			controlIdentifier,
			tooltip,
			fontColor,
			fontBold,
			objectIsDeleted,
			objectCreatedDateTime,
			objectCreatedUserID,
			objectChangedDateTime,
			objectChangedUserID)
		{
		}
		
		public CfgControlTooltipEntity(bool loadingFromDatabase, Database database,
		System.Guid cfgControlTooltipID,
		System.Guid cfgFormMappingID,
		System.Int32? cfgLanguageID,
		System.String controlIdentifier,
		System.String tooltip,
		System.Int32 fontColor,
		System.Boolean fontBold,
		System.Boolean objectIsDeleted,
		System.DateTime objectCreatedDateTime,
		System.Guid objectCreatedUserID,
		System.DateTime objectChangedDateTime,
		System.Guid objectChangedUserID) : base(loadingFromDatabase, database,			cfgControlTooltipID,			cfgFormMappingID,
			cfgLanguageID,
			controlIdentifier,
			tooltip,
			fontColor,
			fontBold,
			objectIsDeleted,
			objectCreatedDateTime,
			objectCreatedUserID,
			objectChangedDateTime,
			objectChangedUserID)
		{
		}
		
		/// <summary>
		/// Allows a casting of the general purpose class 'BelmeVioBaseEntity' to an object of type 'CfgControlTooltip'. <i>This method is auto-generated.</i>
		/// </summary>
		/// <param name="_cfgControlTooltip">The object which should be converted.</param>
		public CfgControlTooltipEntity(BelmeVioBaseEntity _cfgControlTooltip) : base(_cfgControlTooltip)
		{
		}
		
		/// <summary>
		/// Initializes all Guid, DateTime and string properties for newly created objects.
		/// Note: Overrides parent method of IBaseEntity.
		/// </summary>
		protected override void initializeNewObject()
		{
			base.initializeNewObject();
			// This runs after base.initializeNewObject, so these defaults override whatever the
			// base class leaves in the fields for a new object. The setters raise change events
			// for the new value.
			FontColor = -16777216;
			// The assignment is explicit, but false is already the field's default, so it raises
			// no events.
			FontBold = false;
		}

	#endregion
	}
}
