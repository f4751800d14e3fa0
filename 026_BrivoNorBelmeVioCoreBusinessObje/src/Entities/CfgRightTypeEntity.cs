using System;
using System.ComponentModel;

using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank;

using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;

using BrivoNor.URMInterfaces;
using BrivoNor.BelmeVioCore.GF.Interfaces;
using BrivoNor.BelmeVioCore.Menu.Interfaces;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
	/// <summary>
	/// Description of CfgRightTypeEntity.
	/// </summary>
	[Serializable()]
	public class CfgRightTypeEntity : CfgRightTypeEntityBase
	{
		#region Constructors

		/// <summary>
		/// Custom Construktors
		/// </summary>
		public CfgRightTypeEntity () : base ()
		{
		}

		/// <summary>
		/// Parameterless Construktor connecting to a certain database
		/// </summary>
		public CfgRightTypeEntity ( Database database ) : base ( database )
		{
		}

		/// <summary>
		/// Loads an object of CfgRightType_Entity.
		/// </summary>
		public CfgRightTypeEntity ( bool loadingFromDatabase, Database database ) : base ( loadingFromDatabase, database )
		{
		}

		/// <summary>
		/// Construktor creating a new object connecting to a certain database
		/// </summary>
		public CfgRightTypeEntity (Database database,
			Int32 cfgRightTypeID, 
			String name, 
			Int32 color, 
			Boolean objectIsDeleted, 
			DateTime objectCreatedDateTime, 
			Guid objectCreatedUserID, 
			DateTime objectChangedDateTime, 
			Guid objectChangedUserID) : base ( database, cfgRightTypeID, name, color, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID ) 
		{
		}

		/// <summary>
		/// Loading a new object of CfgRightType_Entity connecting to a certain database
		/// </summary>
		public CfgRightTypeEntity (
			bool loadingFromDatabase, 
			Database database,
			Int32 cfgRightTypeID, 
			String name, 
			Int32 color, 
			Boolean objectIsDeleted, 
			DateTime objectCreatedDateTime, 
			Guid objectCreatedUserID, 
			DateTime objectChangedDateTime, 
			Guid objectChangedUserID) : base ( loadingFromDatabase, database, cfgRightTypeID, name, color, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID ) 
		{
		}


		/// <summary>
		/// Copy-Construktor, constructing the current BusinessObject with parameter
		/// </summary>
		public CfgRightTypeEntity ( BelmeVioBaseEntity _cfgRightType ) : base ( _cfgRightType )
		{
			
		}

		#endregion // Constructors


		#region Custom Properties

		public System.Drawing.Color CpTypeColor
		{
			get
			{
				// Color holds the 32 bit ARGB value, for example red as 0xFFFF0000, which is
				// -65536 as an Int32.
				return System.Drawing.Color.FromArgb ( Color );
			}
			set
			{
				// ToArgb keeps the alpha byte, so a transparent colour is stored differently from
				// its opaque form, and a named colour loses its name on the round trip.
				Color = value.ToArgb ();
			}
		}

		#endregion //Custom Properties

		#region Real Methods

		#endregion // Real Methods

	}
}
