/*
 * Collects the Operator entity's property names as constants. It also builds table-qualified
 * column names from the table name registered in the OperatorEntity DAC's metadata.
 */
namespace BrivoNor.DynamicFilterSearch.BL.Info
{
   using System;
   using BrivoNor.Businessobjects;

   using BrivoNor.DynamicFilterSearch.BL.Entities;

   //Generated generic infoclass containing all properties
   public static class OperatorEntityInfo
   {
      #region Constants
      public const string OPERATORID = "OperatorID";
      public const string NAME = "Name";
      public const string TITLE = "Title";
      public const string VALUE = "Value";
      public const string ALLOWEDOPERATORFORDATATYPELSTOBJ = "AllowedOperatorForDatatypeLstObj";
      public const string FIELDLSTOBJ = "FieldLstObj";
      public const string SAVEDFIELDLSTOBJ = "SavedFieldLstObj";
      #endregion

      #region Arrays
      /// <summary>
      /// Holds the four scalar properties; the three child list names are left out.
      /// </summary>
      public static readonly string[] PropertiesList = { OPERATORID, NAME, TITLE, VALUE };
      #endregion

      #region Properties

      /// <summary>
      /// Looks the table name up through DatabaseManager on every read.
      /// </summary>
      public static string CLASSNAME
      {
         get
         {
            return (DatabaseManager.Instance.GetDAC<OperatorEntity>()).BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
         }
      }

      /// <summary>
      /// Computed once, when the class is first initialized, so these keep the table name from that
      /// moment. With a table name T, NAMEFULL is "T.Name".
      /// </summary>
      public static readonly String OPERATORIDFULL    = CLASSNAME + "." + OPERATORID;
      public static readonly String NAMEFULL          = CLASSNAME + "." + NAME;
      public static readonly String TITLEFULL         = CLASSNAME + "." + TITLE;
      public static readonly String VALUEFULL         = CLASSNAME + "." + VALUE;
      #endregion
   }
}
