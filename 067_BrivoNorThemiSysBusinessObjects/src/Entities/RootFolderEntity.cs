/*
 * Root-folder entity used as a top-level tree node and as the bridge between this system's Guid
 * keys and application entities keyed by Guid or Int32. The node members report a fixed root: no
 * parent, no path, no action, its RootFolderID as key and its Name as text. DataRowID and the
 * referenced table definition together identify an application row. GetPrimaryKeyForApplication
 * turns the stored Guid back into the application key, and GetPrimaryKeyForThemiSys builds that
 * Guid from an application key. Lookups of the table definition and of the row use the global
 * database rather than the entity's own.
 */
using System;
using System.Collections.Generic;

using System.Text;

using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;

using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Interfaces;
using BrivoNor.ThemiSys.BusinessObjects.Properties;
using System.Drawing;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.Uilts.WindowsProductKey;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;

namespace BrivoNor.ThemiSys.BusinessObjects.Entities
{
	[Serializable]
	public class RootFolderEntity : RootFolderEntityBase, INode
	{
		#region Constructors

		public RootFolderEntity()
			: base()
		{
		}

		public RootFolderEntity(Database database)
			: base(database)
		{
		}

		public RootFolderEntity(Boolean loadingFromDatabase, Database database)
			: base(loadingFromDatabase, database)
		{
		}

		public RootFolderEntity(Database database, Guid RootFolderID, Guid ReferencedCfgTableDefinitionID, Guid DataRowID, Guid FolderID, Guid FileSystemObjectID, Guid CfgTableDefinitionID,
									 String Name, Boolean IsExpanded, Boolean IsInherited, Boolean ObjectIsDeleted, DateTime ObjectCreatedDateTime, Guid ObjectCreatedUserID, DateTime ObjectChangedDateTime, Guid ObjectChangedUserID)
			: base(database, RootFolderID, ReferencedCfgTableDefinitionID, DataRowID, FolderID, FileSystemObjectID, CfgTableDefinitionID, Name,
								IsExpanded, IsInherited, ObjectIsDeleted, ObjectCreatedDateTime, ObjectCreatedUserID, ObjectChangedDateTime, ObjectChangedUserID)
		{
		}

		public RootFolderEntity(Boolean loadingFromDatabase, Database database, Guid RootFolderID, Guid ReferencedCfgTableDefinitionID, Guid DataRowID, Guid FolderID, Guid FileSystemObjectID, Guid CfgTableDefinitionID,
									 String Name, Boolean IsExpanded, Boolean IsInherited, Boolean ObjectIsDeleted, DateTime ObjectCreatedDateTime, Guid ObjectCreatedUserID, DateTime ObjectChangedDateTime, Guid ObjectChangedUserID)
			: base(loadingFromDatabase, database, RootFolderID, ReferencedCfgTableDefinitionID, DataRowID, FolderID, FileSystemObjectID, CfgTableDefinitionID, Name,
								IsExpanded, IsInherited, ObjectIsDeleted, ObjectCreatedDateTime, ObjectCreatedUserID, ObjectChangedDateTime, ObjectChangedUserID)
		{
		}

		public RootFolderEntity(FolderEntity _rootFolder) : base(_rootFolder)
		{
		}

		#endregion

	   // *** Methods and Properties ***

      /// <summary>
      /// Kontstante für das Root-Verzeichnis
      /// </summary>
      public static String ROOTFOLDERNAME = "Hauptordner";

      #region Implementation of INode

      public string AbsolutePath
      {
         get
         {
            return "";
         }
      }

      public bool HasAction
      {
         get
         {
            return false;
         }
      }

      public bool IsRootNode
      {
         get
         {
            return true;
         }
      }

      public string Key
      {
         get
         {
            // The key is the root folder's Guid as a string, which is also its FolderID and
            // FileSystemObjectID.
            return this.RootFolderID.ToString();
         }
      }

      public virtual Image NodeImage
      {
         get
         {
				// Always the same folder image; values assigned to the setter are ignored.
				return Resources.DefaultDocumentFolder;
         }
         set
         {
            
         }
      }

      public AbstractBusinessObject ReferencedAbstractBusinessObject
      {
         get
         {
            // Converts DataRowID to the application's key type, then finds the row through the DAC
            // registered for the definition's type in the global database. The definition is read
            // twice, each time with its own lookup unless one was set in memory.
            object primaryKey = GetPrimaryKeyForApplication(this.DataRowID, this.ReferencedCfgTableDefinitionObj);

            return DatabaseManager.Instance.GetDACByType(this.ReferencedCfgTableDefinitionObj.TableDefinitionType).FindUntypedBySinglePrimaryKey(GlobalDBEnvironment.Instance.Database, primaryKey);
         }
      }

      public INode Parent
      {
         get
         {
            // A root node reports no parent; the setter discards its value.
            return null;
         }
         set
         {
            
         }
      }

      /// <summary>
      /// Die Datenbankbindung muss zuerst explizit gesetzt werden, bevor man setzen oder abfragen kann
      /// </summary>
      public override CfgTableDefinitionEntity ReferencedCfgTableDefinitionObj
      {
         get
         {
            // Swaps in the global database just for the base lookup; finally restores the previous
            // binding even when the lookup throws.
            Database oldDatabase = this.Database;
            try
            {
               this.Database = GlobalDBEnvironment.Instance.Database;
               return base.ReferencedCfgTableDefinitionObj;
            }
            finally
            {
               this.Database = oldDatabase;
            }
         }
         set
         {
            base.ReferencedCfgTableDefinitionObj = value;
         }
      }

      public string IdentifOfReferencedAbstractBusinessObject
      {
         get
         {
            string retVal;
            // Any failure, including a row that can't be found or a null Identif value, yields an
            // empty string.
            try
            {
               retVal = this.ReferencedAbstractBusinessObject.GetPropertyValue("Identif").ToString();
            }
            catch (Exception)
            {
               retVal = "";
            }
            return retVal;
         }
      }

      public string Text
      {
         get
         {
            return this.Name;
         }
         set
         {
            this.Name = value;
         }
      }

      public int SequenceNumber
      {
         get
         {
            // Through the class this always reads 0 and ignores writes; callers using the INode
            // interface reach the explicit implementation below instead.
            return 0;
         }
         set
         {
            
         }
      }

      /// <summary>
      /// Backing value for the explicit INode.SequenceNumber, kept only in memory.
      /// </summary>
      private int _tmpSequNumber;
      int INode.SequenceNumber
      {
         get
         {
            return _tmpSequNumber;
         }
         set
         {
            _tmpSequNumber = value;
         }
      }

      #endregion

      /// <summary>
      /// ToAppendix: Umwandlung der Threemiso PrimaryKeys in die PrimaryKeys der InfBO Applikationen
      /// (aber eigentlich auch schon BusinessObjects)
      /// </summary>
      /// <param name="dataRowId">Threemiso-PrimaryKey von Threemiso-BusinessObject o</param>
      /// <param name="cfgTableDefinition">o.ReferencedCfgTableDefinitionObj</param>
      /// <returns>o.PrimaryKey</returns>
      public static object GetPrimaryKeyForApplication(Guid dataRowId, CfgTableDefinitionEntity cfgTableDefinition)
      {
         // A missing definition fails before any type lookup.
         if (cfgTableDefinition == null)
         {
            throw new Exception("CfgTableDefinition not found (It is null)!");
         }
         Type boType = CfgTableDefinitionDAC.Instance.GetTypeToTableDefinition(GlobalDBEnvironment.Instance.Database, cfgTableDefinition);

         // Only the first primary key of the application type decides the conversion.
         Type primaryKeyType = DatabaseManager.Instance.GetDACByType(boType).BusinessObjectMetaData.PrimaryKeys[0].Type;
         if (primaryKeyType == typeof(Guid))
         {
            return dataRowId;
         }
         else if (primaryKeyType == typeof(Int32))
         {
            // Reads the four bytes at offset 8, where GetPrimaryKeyForThemiSys writes the Int32
            // key: an application key 42 stored that way comes back as 42.
            return BitConverter.ToInt32(dataRowId.ToByteArray(), 8);
         }
         else
         {
            throw new NotImplementedException("GetPrimaryKeyForApplication: Only PrimaryKeys of type Guid or Int32 are allowed for AbstractBusinessObjects, which use ThemiSys! " +
                                              "(dataRowId='" + dataRowId + "', cfgTableDefinitionID='" + cfgTableDefinition + "')");
         }
      }

      /// <summary>
      /// Set once CRC32.Init has run, so the initialization happens only on the first Int32
      /// conversion.
      /// </summary>
      private static bool _initialized = false;
      /// <summary>
      /// FromAppendix: Umwandlung der PrimaryKeys der InfBO Applikationen in die Threemiso PrimaryKeys
      /// </summary>
      /// <param name="abst">InfBO Applikations-BusinessObject o.PrimaryKey</param>
      /// <param name="cfgTableDefinitionID">o.ReferencedCfgTableDefinitionObj.CfgTableDefinitionID</param>
      /// <returns>Threemiso-PrimaryKey von Threemiso-BusinessObject o</returns>
      public static Guid GetPrimaryKeyForThemiSys(AbstractBusinessObject abst, Guid cfgTableDefinitionID)
      {
         object primaryKey = abst.PrimaryKey;

         if (primaryKey == null)
         {
            throw new ArgumentNullException("PrimaryKey is null!");
         }

         // Exact type comparison: only Guid and Int32 keys are accepted, and any other key type,
         // even another integer type, throws.
         if (primaryKey.GetType() == typeof(Guid))
         {
            return (Guid)primaryKey;
         }
         else if (primaryKey.GetType() == typeof(Int32))
         {
            if (!_initialized)
            {
               CRC32.Init();
               _initialized = true;
            }

            // The definition's CRC fills the array from offset 0 and the key goes at offset 8,
            // while bytes not written stay zero. Including the definition makes equal Int32 keys
            // from different table definitions map to different Guids when their CRCs differ.
            byte[] cfgTableIdCrc = CRC32.Crc32(cfgTableDefinitionID.ToByteArray());
            byte[] dataRowId = new byte[16];
            cfgTableIdCrc.CopyTo(dataRowId, 0);
            BitConverter.GetBytes((Int32)primaryKey).CopyTo(dataRowId, 8);
            // Guid(byte[]) and ToByteArray keep the same byte order, which lets
            // GetPrimaryKeyForApplication read the key back from offset 8.
            return new Guid(dataRowId);
         }
         else
         {
            throw new NotImplementedException("GetPrimaryKeyForThemiSys: Only PrimaryKeys of type Guid or Int32 are allowed for AbstractBusinessObjects, which use ThemiSys! " +
                                              "(PrimaryKey-Type='" + primaryKey.GetType().ToString() + "', cfgTableDefinitionID='" + cfgTableDefinitionID + "')");
         }
      }

      protected override void initializeNewObject()
      {
         base.initializeNewObject();
         // Set after the base initialization so a new root folder starts as not inheriting,
         // whatever the base chain assigned.
         IsInherited = false;
      }
   }
}
