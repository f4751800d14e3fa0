/*
 * Provides one shared data access object for the metadata data type control property entity and
 * static insert, update, delete and find-all methods marked for design-time data binding. Every
 * static method goes through Instance, so whichever runs first creates the object when none
 * exists.
 */
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC.Base;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC
{
  [DataObject(true)]
  public class MetaDataDataTypeControlPropertyDAC : MetaDataDataTypeControlPropertyDACBase
  {
   private static MetaDataDataTypeControlPropertyDAC _instance;

   private MetaDataDataTypeControlPropertyDAC(bool initializeLater): base(initializeLater)
   {
    // Registration runs in the constructor, so whichever creation path runs first is the one that
    // registers the object.
    DatabaseManager.Instance.RegisterBusinessObjectDAC<MetaDataDataTypeControlPropertyEntity>(this);
   }

   /// <summary>
   /// Does nothing when an instance already exists, so it cannot replace one that Instance created
   /// with initializeLater set to false.
   /// </summary>
   public static void CreateInstanceWithoutInitialization()
   {
    if (_instance == null)
     _instance = new MetaDataDataTypeControlPropertyDAC(true);
   }

   public static MetaDataDataTypeControlPropertyDAC Instance
   {
    get
    {
     // After CreateInstanceWithoutInitialization this branch is skipped and the object built with
     // true is returned.
     if (_instance == null)
      _instance = new MetaDataDataTypeControlPropertyDAC(false);

     return _instance;
    }
   }

   [DataObjectMethod(DataObjectMethodType.Insert, true)]
   public static void Insert(MetaDataDataTypeControlPropertyEntity _metaDataDataTypeControlProperty)
   {
    Instance.insert(_metaDataDataTypeControlProperty);
   }
   
   [DataObjectMethod(DataObjectMethodType.Update, true)]
   public static void Update(MetaDataDataTypeControlPropertyEntity _metaDataDataTypeControlProperty)
   {
    Instance.update(_metaDataDataTypeControlProperty);
   }
   
   [DataObjectMethod(DataObjectMethodType.Delete, true)]
   public static void Delete(MetaDataDataTypeControlPropertyEntity _metaDataDataTypeControlProperty)
   {
    Instance.delete(_metaDataDataTypeControlProperty);
   }

   [DataObjectMethod(DataObjectMethodType.Select, true)]
   public static List<MetaDataDataTypeControlPropertyEntity> FindAllStatic()
   {
    return Instance.FindAll();
   }
  }
}
