using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base  
{
	/// <summary>
	/// Abstract DAC Class for a GFGridFormatEntity object
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    public abstract class GFGridFormatDACBase : BusinessObjectDAC<GFGridFormatEntity>
	{
		#region Construktors
        public GFGridFormatDACBase(bool initializeLater) : base(initializeLater) { }
		#endregion
		
		#region createObject 
        /// <summary>
		/// Creates a new <see cref="GFGridFormatEntity"/> 
		/// with all necessary Properties loaded from database
		/// </summary>
		/// <param name="ipr">IPReader of the query with loaded object</param>
		/// <returns>GFGridFormatEntity</returns>
		protected override GFGridFormatEntity createObject(IPReader ipr)
        {
            // The columns read here must match the columns the query selects. The first argument
            // marks the entity as loaded from the database.
            GFGridFormatEntity gridFormat = new GFGridFormatEntity(true, ipr.Database, ipr.GetGuid("GFGridFormatID"), ipr.GetGuid("CfgTableDefinitionID"),
                ipr.GetString("Name"));
            return gridFormat;
        }
		#endregion

        // *************************************
        // EntitySpecList
        // *************************************

		#region FindByGFGridFormatID 
		/// <summary>
		/// Loads a <see cref="GFGridFormatEntity"/>.
		/// </summary>
		/// <param name="GFGridFormatID">Database: GFGridFormatID, Nullable = False, MaxLength = 0</param>
		/// <returns>GFGridFormatEntity</returns>
		
        public virtual GFGridFormatEntity FindByGFGridFormatID(System.Guid gFGridFormatID)
        {
            // Uses the default environment's database; the overload taking a Database can run
            // inside a caller's transaction.
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, gFGridFormatID);
        }

		/// <summary>
		/// Loads a <see cref="GFGridFormatEntity"/>.
		/// </summary>
		/// <param name="GFGridFormatID">Database: GFGridFormatID, Nullable = False, MaxLength = 0</param>
		/// <returns>GFGridFormatEntity</returns>
		
        public virtual GFGridFormatEntity FindByGFGridFormatID(Database database, System.Guid gFGridFormatID)
        {
            // The id is the single primary key, so the result is one entity; its value when no row
            // matches depends on FindBySinglePrimaryKey.
            return FindBySinglePrimaryKey(database, gFGridFormatID);
        }

		#endregion
		
		#region FindByPrimaryKey
		/// <summary>
		/// Loads a <see cref="GFGridFormatEntity"/>.
		/// </summary>
		/// <param name="GFGridFormatID">Database: PrimaryKey</param>
		/// <returns>GFGridFormatEntity</returns>
		
        public virtual GFGridFormatEntity FindByPrimaryKey(Database database, System.Guid gFGridFormatID)
        {
            // Does the same as FindByGFGridFormatID; both names are kept for callers.
            return FindBySinglePrimaryKey(database, gFGridFormatID);
        }

		/// <summary>
		/// Loads a <see cref="GFGridFormatEntity"/>.
		/// </summary>
		/// <param name="GFGridFormatID">Database: PrimaryKey</param>
		/// <returns>GFGridFormatEntity</returns>
		
        public virtual GFGridFormatEntity FindByPrimaryKey(System.Guid gFGridFormatID)
        {
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, gFGridFormatID);
        }

		#endregion

		#region FindByCfgTableDefinitionID 
		/// <summary>
		/// Loads a <see cref="GFGridFormatEntity"/>.
		/// </summary>
		/// <param name="CfgTableDefinitionID">Database: CfgTableDefinitionID, Nullable = False, MaxLength = 0</param>
		/// <returns>List&lt;GFGridFormatEntity&gt;</returns>

        public virtual List<GFGridFormatEntity> FindByCfgTableDefinitionID(System.Guid cfgTableDefinitionID)
        {
            // Forwards to the overload below using the default database, so both run the same
            // query.
            return FindByCfgTableDefinitionID(DefaultDBEnvironment.Database, cfgTableDefinitionID);
        }

		/// <summary>
		/// Loads a <see cref="GFGridFormatEntity"/>.
		/// </summary>
		/// <param name="CfgTableDefinitionID">Database: CfgTableDefinitionID, Nullable = False, MaxLength = 0</param>
		/// <returns>List&lt;GFGridFormatEntity&gt;</returns>

        public virtual List<GFGridFormatEntity> FindByCfgTableDefinitionID(Database database, System.Guid cfgTableDefinitionID)
        {
            // Several formats can share one table definition, so this returns a list, which may be
            // empty.
            return FindByField(database, "CfgTableDefinitionID", cfgTableDefinitionID);
        }

		#endregion

		#region FindByName 
		/// <summary>
		/// Loads a <see cref="GFGridFormatEntity"/>.
		/// </summary>
		/// <param name="Name">Database: nvarchar(255), Nullable = False, MaxLength = 255</param>
		/// <returns>List&lt;GFGridFormatEntity&gt;</returns>

        public virtual List<GFGridFormatEntity> FindByName(System.String name)
        {
            // Names are not a key here, so duplicates come back as several entries.
            return FindByName(DefaultDBEnvironment.Database, name);
        }

		/// <summary>
		/// Loads a <see cref="GFGridFormatEntity"/>.
		/// </summary>
		/// <param name="Name">Database: nvarchar(255), Nullable = False, MaxLength = 255</param>
		/// <returns>List&lt;GFGridFormatEntity&gt;</returns>

        public virtual List<GFGridFormatEntity> FindByName(Database database, System.String name)
        {
            // The field name passed as a string must match the column name used in createObject.
            return FindByField(database, "Name", name);
        }

		#endregion
	}
}
