// Class OperatorEntity, assigned to table Dfs.Operator
namespace BrivoNor.DynamicFilterSearch.BL.Entities
{
   using System;
   using BrivoNor.Datenbank;

   using BrivoNor.DynamicFilterSearch.BL.Info;
   using BrivoNor.DynamicFilterSearch.BL.Entities.Base;
   using BrivoNor.DynamicFilterSearch.BL.DAC;
   using BrivoNor.DynamicFilterSearch.BL.Interfaces;

   /// <summary>
   /// The concrete operator entity. Storage, validation and child handling come from
   /// OperatorEntityBase, and this class adds the IDFSOperator interface.
   /// </summary>
   [Serializable()]
   public class OperatorEntity : OperatorEntityBase, IDFSOperator
   {
      #region Constants
      /// <summary>
      /// Internal constants holding two @-prefixed tokens.
      /// </summary>
      internal const string FIELDNAME = "@Fieldname";
      internal const string SEARCHSTRING = "@Searchstring";    
      #endregion

      #region Initialization
      /// <summary>
      /// Each constructor forwards its arguments unchanged to the matching OperatorEntityBase
      /// constructor.
      /// </summary>
      public OperatorEntity() : base() { }
      public OperatorEntity(Database database) : base(database) { }
      public OperatorEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) { }
      public OperatorEntity(Database database, System.Guid operatorID, String name, String title, String value) : base(database, operatorID, name, title, value) { }
      public OperatorEntity(bool loadingFromDatabase, Database database, System.Guid operatorID, String name, String title, String value) : base(loadingFromDatabase, database, operatorID, name, title, value) { }
      /// <summary>
      /// The copy constructor keeps its own object state, as set up in the base class.
      /// </summary>
      public OperatorEntity(DynamicFilterSearchBaseEntity _operator) : base(_operator) { }
      #endregion
   }
}

//BrivoNor.DynamicFilterSearch.BL.Entities
