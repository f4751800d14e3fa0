/*
 * Concrete saved-field entity that passes every constructor through to SavedFieldEntityBase. It
 * adds one property that reaches from a saved field through its saved search to that search's
 * query field list.
 */
using BrivoNor.Businessobjects;
using BrivoNor.DynamicFilterSearch.BL.Entities.Base;
using System;
using BrivoNor.Datenbank;

namespace BrivoNor.DynamicFilterSearch.BL.Entities
{
  [Serializable()]
  public class SavedFieldEntity : SavedFieldEntityBase
  {
    public SavedFieldEntity()
      : base()
    { }

    public SavedFieldEntity(Database database)
      : base(database)
    { }

    public SavedFieldEntity(bool loadingFromDatabase, Database database)
      : base(loadingFromDatabase, database)
    { }

    public SavedFieldEntity(Database database, Guid savedFieldID, Guid savedID, Guid fieldID, Guid operatorID, String defaultValue, Boolean logicOr, String openingBrackets, String closingBrackets)
      : base(database, savedFieldID, savedID, fieldID, operatorID, defaultValue, logicOr, openingBrackets, closingBrackets)
    {
    }

    public SavedFieldEntity(bool loadingFromDatabase, Database database, Guid savedFieldID, Guid savedID, Guid fieldID, Guid operatorID, String defaultValue, Boolean logicOr, String openingBrackets, String closingBrackets)
      : base(loadingFromDatabase, database, savedFieldID, savedID, fieldID, operatorID, defaultValue, logicOr, openingBrackets, closingBrackets)
    {
    }

    public SavedFieldEntity(DynamicFilterSearchBaseEntity _savedField)
      : base(_savedField)
    {
    }

    public BusinessObjectsList<FieldEntity> DfsFieldOfOueryLstObj
    {
      get
      {
        // Returns null as soon as SavedObj, its QueryObj or that FieldLstObj is null. SavedObj is
        // read up to four times, and with an empty cache each read goes through SavedDAC, so the
        // result may come from several separate lookups.
        if ((SavedObj != null) && (SavedObj.QueryObj!=null) && (SavedObj.QueryObj.FieldLstObj!=null))
        { return SavedObj.QueryObj.FieldLstObj; }
        else
        { return null; }
        
      }
    }
  }
}
