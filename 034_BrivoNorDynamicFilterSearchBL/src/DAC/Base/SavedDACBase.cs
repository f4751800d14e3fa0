/*
 * Maps rows of the saved-search table to SavedEntity objects and offers typed finder methods over
 * them. createObject turns each reader row into an entity and passes true so the entity counts as
 * loaded from the database. Every finder has two overloads: one takes an explicit Database, and
 * the other passes DefaultDBEnvironment.Database to it. Key lookups go to FindBySinglePrimaryKey,
 * and all other lookups go to FindByField with a column name and a value, so renaming a column
 * means changing a string literal here.
 */
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using System;
using System.Collections.Generic;

namespace BrivoNor.DynamicFilterSearch.BL.DAC.Base
{
  public abstract class SavedDACBase : BusinessObjectDAC<SavedEntity>
  {

    #region constructor methods

    public SavedDACBase(bool initializeLater)
      : base(initializeLater)
    { }
    #endregion

    #region create object for DataReader

    protected override SavedEntity createObject(IPReader ipr)
    {
      // Columns are read by name, and the argument order must match the SavedEntity constructor:
      // swapping the two bool columns IsActive and IsSystem would still compile but would store
      // each value in the other's field.
      return new SavedEntity(true, ipr.Database, ipr.GetGuid("SavedID"), ipr.GetGuid("QueryID"), ipr.GetString("Title"), ipr.GetBool("IsActive"), ipr.GetBool("IsSystem"), ipr.GetString("UserData"), ipr.GetInt("SequenceNumber"));
    }

    #endregion

    public virtual SavedEntity FindBySavedID(Guid savedID)
    {
      return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, savedID);
    }

    public virtual SavedEntity FindBySavedID(Database database, Guid savedID)
    {
      return FindBySinglePrimaryKey(database, savedID);
    }

    /// <summary>
    /// Same lookup as FindBySavedID; both names call FindBySinglePrimaryKey with the same
    /// arguments.
    /// </summary>
    public virtual SavedEntity FindByPrimaryKey(Database database, Guid savedID)
    {
      return FindBySinglePrimaryKey(database, savedID);
    }

    public virtual SavedEntity FindByPrimaryKey(Guid savedID)
    {
      return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, savedID);
    }

    public virtual List<SavedEntity> FindByQueryID(Guid queryID)
    {
      return FindByQueryID(DefaultDBEnvironment.Database, queryID);
    }

    /// <summary>
    /// Returns a list rather than one entity because QueryID is matched as an ordinary column
    /// value, not as the key.
    /// </summary>
    public virtual List<SavedEntity> FindByQueryID(Database database, Guid queryID)
    {
      return FindByField(database, "QueryID", queryID);
    }

    public virtual List<SavedEntity> FindByTitle(String title)
    {
      return FindByTitle(DefaultDBEnvironment.Database, title);
    }

    public virtual List<SavedEntity> FindByTitle(Database database, String title)
    {
      return FindByField(database, "Title", title);
    }

    /// <summary>
    /// The bool is passed as the column value, so FindByIsActive(false) selects the entries whose
    /// IsActive column is false.
    /// </summary>
    public virtual List<SavedEntity> FindByIsActive(Boolean isActive)
    {
      return FindByIsActive(DefaultDBEnvironment.Database, isActive);
    }

    public virtual List<SavedEntity> FindByIsActive(Database database, Boolean isActive)
    {
      return FindByField(database, "IsActive", isActive);
    }

    public virtual List<SavedEntity> FindByIsSystem(Boolean isSystem)
    {
      return FindByIsSystem(DefaultDBEnvironment.Database, isSystem);
    }

    public virtual List<SavedEntity> FindByIsSystem(Database database, Boolean isSystem)
    {
      return FindByField(database, "IsSystem", isSystem);
    }

    public virtual List<SavedEntity> FindByUserData(String userData)
    {
      return FindByUserData(DefaultDBEnvironment.Database, userData);
    }

    public virtual List<SavedEntity> FindByUserData(Database database, String userData)
    {
      return FindByField(database, "UserData", userData);
    }

    public virtual List<SavedEntity> FindBySequenceNumber(Int32 sequenceNumber)
    {
      return FindBySequenceNumber(DefaultDBEnvironment.Database, sequenceNumber);
    }

    public virtual List<SavedEntity> FindBySequenceNumber(Database database, Int32 sequenceNumber)
    {
      return FindByField(database, "SequenceNumber", sequenceNumber);
    }
  }
}
