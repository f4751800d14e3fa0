using System;
using System.Data;
using System.Collections.Generic;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base
{
 /// <summary>
 /// Base class of the DataAccessClass (DAC) for <see cref="GFColumnEntity"/>. <br/>
 /// This class is a typed version of the generic <see cref="BusinessObjectDAC{T}" /> class. <br/>
 /// To access the DAC itself, use the singleton class <see cref="GFColumnDAC" />
 /// </summary>
    public abstract class GFColumnDACBase : BusinessObjectDAC<GFColumnEntity>
    {
  public GFColumnDACBase (bool initializeLater): base(initializeLater)
  {
  }

	 /// <summary>
        /// Returns the entity of type GFColumnEntity created from the information of the IPReader
        /// </summary>
        /// <param name="ipr">IPReader containing the information of the GFColumnEntity object</param>
  /// <returns></returns>
  protected override GFColumnEntity createObject(IPReader ipr)
  {
   // The leading true marks the entity as loaded from the database. CfgFieldDefinitionID is the
   // only column read as nullable.
   GFColumnEntity boc = new GFColumnEntity(true,
		ipr.Database, //Database
		ipr.GetGuid("GFColumnID"),  //Guid + false
		ipr.GetGuid("GFBandID"),  //Guid + false
		ipr.GetNullableGuid("CfgFieldDefinitionID"),  //Guid + true
		ipr.GetString("Name")  //string + false
	);
   return boc;
  }

 	 /// <summary>
        /// Finds all GFColumnEntities that have the passed value in the column GFColumnID
        /// </summary>
        /// <param name="gFColumnID">GFColumnID - column value to search in table</param>
        /// <returns>GFColumnEntity that matches the passed value</returns>
		public virtual GFColumnEntity FindByGFColumnID(Guid gFColumnID)
		{
   // A lookup by the single Guid primary key in the default environment's database.
   return base.FindBySinglePrimaryKey(base.DefaultDBEnvironment.Database, gFColumnID);
		}
		
	 /// <summary>
        /// Finds all GFColumnEntities that have the passed value in the column GFColumnID
        /// </summary>
        /// <param name="database">Database to search in</param>
        /// <param name="gFColumnID">GFColumnID - column value to search in table</param>
        /// <returns>GFColumnEntity that matches the passed value</returns>
		public virtual GFColumnEntity FindByGFColumnID(Database database, Guid gFColumnID)
		{
   return base.FindBySinglePrimaryKey(database, gFColumnID);
		}

 	 /// <summary>
        /// Finds all GFColumnEntities that have the passed value in the column GFColumnID
        /// </summary>
        /// <param name="database">Database to search in</param>
        /// <param name="gFColumnID">GFColumnID - value of the column to search in table</param>
        /// <returns>GFColumnEntity that matches the passed value</returns>
		public virtual GFColumnEntity FindByPrimaryKey(Database database, Guid gFColumnID)
		{
   return base.FindBySinglePrimaryKey(database, gFColumnID);
		}
		
	 /// <summary>
        /// Finds all GFColumnEntities that have the passed value in the column GFColumnID
        /// </summary>
        /// <param name="gFColumnID">GFColumnID - column value to search in table</param>
        /// <returns>GFColumnEntity that matches the passed value</returns>
		public virtual GFColumnEntity FindByPrimaryKey(Guid gFColumnID)
		{
   return base.FindBySinglePrimaryKey(base.DefaultDBEnvironment.Database, gFColumnID);
		}
		
	 /// <summary>
        /// Finds all GFColumnEntities that have the passed value in the column GFBandID
        /// </summary>
        /// <param name="gFBandID">GFBandID - column value to search in table</param>
  /// <returns>List of GFColumnEntities that match the passed value</returns>
		public virtual List<GFColumnEntity> FindByGFBandID(Guid gFBandID)
		{
			// The band lookup delegates to the overload that takes a database, so an override
			// there also covers this call.
			return FindByGFBandID(base.DefaultDBEnvironment.Database, gFBandID);
		}
		
	 /// <summary>
        /// Finds all GFColumnEntities that have the passed value in the column GFBandID
        /// </summary>
        /// <param name="database">Database to search in</param>
        /// <param name="gFBandID">GFBandID - column value to search in table</param>
  /// <returns>List of GFColumnEntities that match the passed value</returns>
		public virtual List<GFColumnEntity> FindByGFBandID(Database database, Guid gFBandID)
		{
   // This filters by the GFBandID column with an equality match and returns a list of all matching
   // columns.
   return base.FindByField(database, "GFBandID", gFBandID);
		}
		
	 /// <summary>
        /// Finds all GFColumnEntities that have the passed value in the column CfgFieldDefinitionID
        /// </summary>
        /// <param name="cfgFieldDefinitionID">CfgFieldDefinitionID - column value to search in table</param>
  /// <returns>List of GFColumnEntities that match the passed value</returns>
		public virtual List<GFColumnEntity> FindByCfgFieldDefinitionID(Guid? cfgFieldDefinitionID)
		{
			return FindByCfgFieldDefinitionID(base.DefaultDBEnvironment.Database, cfgFieldDefinitionID);
		}
		
	 /// <summary>
        /// Finds all GFColumnEntities that have the passed value in the column CfgFieldDefinitionID
        /// </summary>
        /// <param name="database">Database to search in</param>
        /// <param name="cfgFieldDefinitionID">CfgFieldDefinitionID - column value to search in table</param>
  /// <returns>List of GFColumnEntities that match the passed value</returns>
		public virtual List<GFColumnEntity> FindByCfgFieldDefinitionID(Database database, Guid? cfgFieldDefinitionID)
		{
   // The value passed may be null, because the column allows no field definition.
   return base.FindByField(database, "CfgFieldDefinitionID", cfgFieldDefinitionID);
		}
		
	 /// <summary>
        /// Finds all GFColumnEntities that have the passed value in the column Name
        /// </summary>
        /// <param name="name">Name - column value to search in table</param>
  /// <returns>List of GFColumnEntities that match the passed value</returns>
		public virtual List<GFColumnEntity> FindByName(String name)
		{
			return FindByName(base.DefaultDBEnvironment.Database, name);
		}
		
	 /// <summary>
        /// Finds all GFColumnEntities that have the passed value in the column Name
        /// </summary>
        /// <param name="database">Database to search in</param>
        /// <param name="name">Name - column value to search in table</param>
  /// <returns>List of GFColumnEntities that match the passed value</returns>
		public virtual List<GFColumnEntity> FindByName(Database database, String name)
		{
   // Name is not unique here: the result is a list of every column with that name.
   return base.FindByField(database, "Name", name);
		}
		
 }
}
