using System;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.Datenbank;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
	/// <summary>
	/// <para>Entity class for a right.</para>
	/// <para>Diese Datei können Sie verändern, wird aber vom Code-Generator nur einmal generiert.</para> 
	/// </summary>
	[Serializable]
	public class CfgRightEntity : CfgRightEntityBase
	{
		#region Constructors ************************************************************************
		/// <summary>
        /// With this constructor a transient object can be created, that means the database has to be set later.
        /// But this is only valid as long the calling method SaveChanges the object only once.
        /// For each additional call of one of the methods Save or SaveChanges the database has to be set manually before
        /// SaveChanges is called.
		/// </summary>
		public CfgRightEntity() : base()
		{
		}


		/// <summary>
		/// This constructor is only used by the code generator and must not be used by you.
		/// </summary>
		/// <param name="database">Database object with the transaction to use.</param>
		public CfgRightEntity(Database database) : base(database)
		{
		}


		/// <summary>
		/// This constructor is only used by the code generator and must not be used by you.
		/// </summary>
		/// <param name="loadingFromDatabase">Specifies whether the object is created by loading data from the database or
        /// by explicitly creating it with a new statement.</param>
		/// <param name="database">Database object with the transaction to use.</param>
		public CfgRightEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}


		/// <summary>
		/// Constructor for copying an object already loaded from the database.
		/// </summary>
		/// <param name="database">Database object with the transaction to use.</param>
		/// <param name="cfgRightID">Value of autoincremented identity field CfgRightID.</param>
		/// <param name="cfgRightTypeID">Id of the CfgRightType.</param>
		/// <param name="isSystem">Indicates if the data is system data.</param>
		/// <param name="name">Name of the right.</param>
		/// <param name="description">Description of the right.</param>
		/// <param name="objectIsDeleted">Default: System.Boolean.</param>
		/// <param name="objectCreatedDateTime">Default: System.DateTime.Now.</param>
		/// <param name="objectCreatedUserID">Default: System.Guid.Empty.</param>
		/// <param name="objectChangedDateTime">Default: System.DateTime.Now.</param>
		/// <param name="objectChangedUserID">Default: System.Guid.Empty.</param>
		public CfgRightEntity(Database database, int cfgRightID, int cfgRightTypeID, bool isSystem, string name, string description, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(database, cfgRightID, cfgRightTypeID, isSystem, name, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}


		/// <summary>
		/// Constructor for creating an object from scratch with the possibility to directly specify all values.
		/// </summary>
		/// <param name="loadingFromDatabase">Specifies whether the object is created by loading data from the database or
		/// by explicitly creating it with a new statement.</param>
		/// <param name="database">Database object with the transaction to use.</param>
		/// <param name="cfgRightID">Value of autoincremented identity field CfgRightID.</param>
		/// <param name="cfgRightTypeID">Id of the CfgRightType.</param>
		/// <param name="isSystem">Indicates if the data is system data.</param>
		/// <param name="name">Name of the right.</param>
		/// <param name="description">Description of the right.</param>
		/// <param name="objectIsDeleted">Default: System.Boolean.</param>
		/// <param name="objectCreatedDateTime">Default: System.DateTime.Now.</param>
		/// <param name="objectCreatedUserID">Default: System.Guid.Empty.</param>
		/// <param name="objectChangedDateTime">Default: System.DateTime.Now.</param>
		/// <param name="objectChangedUserID">Default: System.Guid.Empty.</param>
		public CfgRightEntity(bool loadingFromDatabase, Database database, int cfgRightID, int cfgRightTypeID, bool isSystem, string name, string description, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(loadingFromDatabase, database, cfgRightID, cfgRightTypeID, isSystem, name, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}


		/// <summary>
		/// Creates a copy of an entity object.
		/// </summary>
		/// <param name="_cfgRight">The entity object to be copied.</param>
		public CfgRightEntity(BelmeVioBaseEntity _cfgRight) : base(_cfgRight)
		{
		}


		#endregion Constructors *********************************************************************


        #region Properties ***********************************************************************

        /// <summary>
        /// Color of the referenced right type (CpTypeColor).
        /// </summary>
        public System.Drawing.Color CpStatusColor
        {
            // The colour is not stored on the right itself; reading it goes through
            // CfgRightTypeObj, so the referenced right type must be loaded, or loadable, for this
            // getter to return a value.
            get { return CfgRightTypeObj.CpTypeColor; }
            // Setting the colour changes the shared right type object, not this right, so every
            // right that references the same type sees the new colour.
            set { CfgRightTypeObj.CpTypeColor = value; }
        }

        #endregion Properties ********************************************************************
    }
}
