/*
 * Provides data access to the Dfs.Operator table through a single lazily created OperatorDAC. Its
 * static Insert, Update, Delete and FindAllStatic members forward to the instance and carry
 * DataObjectMethod attributes for data-bound controls. The first caller decides whether setup is
 * deferred: CreateInstanceWithoutInitialization passes true, and Instance passes false.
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

   using BOENT   = BrivoNor.DynamicFilterSearch.BL.Entities;
   using BOINT = BrivoNor.DynamicFilterSearch.BL.Interfaces;
   #endregion

   /// <summary>
   /// Business class that access to the Dfs.Operator table.
   /// </summary>
   [DataObject(true)]
   public class OperatorDAC : Base.OperatorDACBase
   {
      private static OperatorDAC _instance;

      #region Constructors

      /// <summary>
      /// Registers each new instance with DatabaseManager. The constructor is private, so the
      /// static members are the way to obtain one.
      /// </summary>
      private OperatorDAC(bool initializeLater) : base(initializeLater)
      {
         DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
      }
      #endregion

      #region Instance

      /// <summary>
      /// Does nothing when an instance already exists, so calling it after Instance keeps the fully
      /// initialized object.
      /// </summary>
      public static void CreateInstanceWithoutInitialization()
      {
         if (_instance == null)
         {
            _instance = new OperatorDAC(true);
         }
      }

      /// <summary>
      /// Reading this before any other member builds the DAC with initializeLater set to false.
      /// </summary>
      public static OperatorDAC Instance
      {
         get
         {
            if (_instance == null)
            {
               _instance = new OperatorDAC(false);
            }

            return _instance;
         }
      }
      #endregion

      #region DataObjectMethod
      [DataObjectMethod(DataObjectMethodType.Insert, true)]
      public static void Insert(BOENT.OperatorEntity _operator)
      {
         Instance.insert(_operator);
      }

      [DataObjectMethod(DataObjectMethodType.Update, true)]
      public static void Update(BOENT.OperatorEntity _operator)
      {
         Instance.update(_operator);
      }

      [DataObjectMethod(DataObjectMethodType.Delete, true)]
      public static void Delete(BOENT.OperatorEntity _operator)
      {
         Instance.delete(_operator);
      }

      /// <summary>
      /// Returns whatever FindAll yields on the shared instance.
      /// </summary>
      [DataObjectMethod(DataObjectMethodType.Select, true)]
      public static List<BOENT.OperatorEntity> FindAllStatic()
      {
         return Instance.FindAll();
      }
      #endregion
   }
}
