/*
 * Gives access to the Dfs.Group table through one lazily created GroupDAC. Its static Insert,
 * Update, Delete and FindAllStatic members forward to that instance and carry DataObject
 * attributes, so design-time data sources can bind to them.
 */
namespace BrivoNor.DynamicFilterSearch.BL.DAC
{
   #region Using directives
   using System.Collections.Generic;
   using System.Data;

   using System.ComponentModel;

   using BrivoNor.Datenbank;
   using BrivoNor.Datenbank.Util;

   using BrivoNor.Businessobjects;
   using BrivoNor.Businessobjects.Exceptions;

   using ENT   = BrivoNor.DynamicFilterSearch.BL.Entities;
   using INT = BrivoNor.DynamicFilterSearch.BL.Interfaces;
   #endregion

   /// <summary>
   /// Business class that access to the Dfs.Group table.
   /// </summary>
   [DataObject(true)]
   public class GroupDAC : Base.GroupDACBase
   {
      /// <summary>
      /// Holds the GroupDAC once it has been created. CreateInstanceWithoutInitialization and
      /// Instance both fill it on first use and reuse it afterwards.
      /// </summary>
      private static GroupDAC _instance;

      #region Constructors

      /// <summary>
      /// The constructor is private, so instances come from the static members. Each construction
      /// registers itself with DatabaseManager.
      /// </summary>
      private GroupDAC(bool initializeLater) : base(initializeLater)
      {
         DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
      }
      #endregion

      #region Instance

      /// <summary>
      /// Creates the instance with deferred initialization. If Instance was read first, this call
      /// does nothing.
      /// </summary>
      public static void CreateInstanceWithoutInitialization()
      {
         if (_instance == null)
         {
            _instance = new GroupDAC(true);
         }
      }

      /// <summary>
      /// On first read this creates the instance with immediate initialization, unless
      /// CreateInstanceWithoutInitialization already created it.
      /// </summary>
      public static GroupDAC Instance
      {
         get
         {
            if (_instance == null)
            {
               _instance = new GroupDAC(false);
            }

            return _instance;
         }
      }
      #endregion

      #region DataObjectMethod
      [DataObjectMethod(DataObjectMethodType.Insert, true)]
      public static void Insert(ENT.GroupEntity _group)
      {
         Instance.insert(_group);
      }

      [DataObjectMethod(DataObjectMethodType.Update, true)]
      public static void Update(ENT.GroupEntity _group)
      {
         Instance.update(_group);
      }

      [DataObjectMethod(DataObjectMethodType.Delete, true)]
      public static void Delete(ENT.GroupEntity _group)
      {
         Instance.delete(_group);
      }

      [DataObjectMethod(DataObjectMethodType.Select, true)]
      public static List<ENT.GroupEntity> FindAllStatic()
      {
         return Instance.FindAll();
      }
      #endregion
   }
}
