// Generic business object DAC base 

namespace BrivoNor.DynamicFilterSearch.BL.DAC.Base
{
   #region using directives

   using System;
   using System.Collections.Generic;
   using System.Data;
   using System.Text;

   using BrivoNor.Datenbank;
   using BrivoNor.Datenbank.Util;

   using BrivoNor.Businessobjects;
   using BrivoNor.Businessobjects.Exceptions;

   using BOINT = BrivoNor.DynamicFilterSearch.BL.Interfaces;
   using BOENT = BrivoNor.DynamicFilterSearch.BL.Entities;
   using DAC = BrivoNor.DynamicFilterSearch.BL.DAC;

   #endregion

   /// <summary>
   /// Dataaccess class for table 'Dfs.Group'
   /// </summary>
   public abstract class GroupDACBase : BusinessObjectDAC<BrivoNor.DynamicFilterSearch.BL.Entities.GroupEntity>
   {
      #region Constructors

      /// <summary>
      /// Passes initializeLater straight to BusinessObjectDAC; the GroupDAC singleton passes true
      /// for deferred setup and false for immediate setup.
      /// </summary>
      public GroupDACBase(bool initializeLater) : base(initializeLater) { }
      #endregion

      #region Member functions

      /// <summary>
      /// Maps one row from the reader to a GroupEntity by reading the GroupID and Name columns, so
      /// a renamed column has to be changed here as well.
      /// </summary>
      protected override BrivoNor.DynamicFilterSearch.BL.Entities.GroupEntity createObject(IPReader ipr)
      {
         return new BrivoNor.DynamicFilterSearch.BL.Entities.GroupEntity(true, ipr.Database, 
                     ipr.GetGuid("GroupID"), ipr.GetString("Name"));
      }

      #region PrimaryKeyFunctions the PK
      /// <summary>
      /// The four key lookups below all end in FindBySinglePrimaryKey with the group's Guid.
      /// FindByGroupID and FindByPrimaryKey are equivalent, and the overloads without a Database
      /// argument use DefaultDBEnvironment.Database.
      /// </summary>
      public virtual BrivoNor.DynamicFilterSearch.BL.Entities.GroupEntity FindByGroupID(System.Guid groupID)
      {
           return base.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, groupID);
      }
   
      public virtual BrivoNor.DynamicFilterSearch.BL.Entities.GroupEntity FindByGroupID(BrivoNor.Datenbank.Database database, System.Guid groupID)
      {
           return base.FindBySinglePrimaryKey(database, groupID);
      }

      public virtual BrivoNor.DynamicFilterSearch.BL.Entities.GroupEntity FindByPrimaryKey(BrivoNor.Datenbank.Database database, System.Guid groupID)
      {
           return base.FindBySinglePrimaryKey(database, groupID);
      }
   
      public virtual BrivoNor.DynamicFilterSearch.BL.Entities.GroupEntity FindByPrimaryKey(System.Guid groupID)
      {
           return base.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, groupID);
      }
      #endregion
      /// <summary>
      /// Delegates to the Database overload, using the default environment's database.
      /// </summary>
      public virtual List<BrivoNor.DynamicFilterSearch.BL.Entities.GroupEntity> FindByName(String name)
      {
            return FindByName(DefaultDBEnvironment.Database, name);
      }


      /// <summary>
      /// Returns a list rather than one entity because Name is matched through FindByField on the
      /// Name column, not by key. Zero or several groups may come back.
      /// </summary>
      public virtual List<BrivoNor.DynamicFilterSearch.BL.Entities.GroupEntity> FindByName(Database database, String name)
      {
            return base.FindByField(database, "Name", name);
      }
      #endregion
   }// public class GroupDACBase<Group>
}
