/*
 * Concrete singleton for the access-rights table. On construction it registers itself with
 * DatabaseManager, and it exposes static insert, update, delete and select wrappers for
 * data-binding designers. It also adds a finder for one group's right on one file system object,
 * and factories that build new read-only rights or copy the flags of an existing right.
 * CreateInstanceWithoutInitialization must run before the first Instance read if the instance is
 * to be created with initializeLater true; after that, the stored instance is reused.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using System.ComponentModel;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC.Base;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Finder;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC
{
    [DataObject(true)]
    public class CfgGroupCfgUserFileSystemObjectDAC : CfgGroupCfgUserFileSystemObjectDACBase
    {
        /// <summary>
        /// One instance shared by CreateInstanceWithoutInitialization and Instance; whichever runs
        /// first decides the initializeLater value it was built with.
        /// </summary>
        private static CfgGroupCfgUserFileSystemObjectDAC _instance = null;

        //Constructors of the class CfgGroupCfgUserFileSystemObjectDAC
        static CfgGroupCfgUserFileSystemObjectDAC() { }
        /// <summary>
        /// Private so instances come only from the two static paths; registering in the constructor
        /// ties the registration to the single creation.
        /// </summary>
        private CfgGroupCfgUserFileSystemObjectDAC(Boolean initializeLater) : 
        base(initializeLater) {
            DatabaseManager.Instance.
            RegisterBusinessObjectDAC<CfgGroupCfgUserFileSystemObjectEntity>(this);        
        }

        /// <summary>
        /// Has no effect once an instance exists, so a later call cannot reset it to delayed
        /// initialization.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            if (_instance == null)
            {
                _instance = new CfgGroupCfgUserFileSystemObjectDAC(true);
            }
        }

        /// <summary>
        /// Lazily creates the instance with initializeLater false when nothing has created one yet.
        /// </summary>
        public static CfgGroupCfgUserFileSystemObjectDAC Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new CfgGroupCfgUserFileSystemObjectDAC(false);
                }
                return _instance;
            }
        }

        /// <summary>
        /// The static wrappers let designer-driven data sources call the instance-level insert,
        /// update, delete and FindAll through the singleton.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(CfgGroupCfgUserFileSystemObjectEntity _cfgGroupCfgUserFileSystemObject)
        {
            Instance.insert(_cfgGroupCfgUserFileSystemObject);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(CfgGroupCfgUserFileSystemObjectEntity _cfgGroupCfgUserFileSystemObject)
        {
            Instance.update(_cfgGroupCfgUserFileSystemObject);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(CfgGroupCfgUserFileSystemObjectEntity _cfgGroupCfgUserFileSystemObject)
        {
            Instance.delete(_cfgGroupCfgUserFileSystemObject);
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<CfgGroupCfgUserFileSystemObjectEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }

        /// <summary>
        /// Matches on CfgGroupID AND FileSystemObjectID only, with CfgUserID not constrained. The
        /// match is returned only when exactly one row is found; zero rows or two or more (e.g. two
        /// rights rows for the same group and object) both yield null.
        /// </summary>
        internal CfgGroupCfgUserFileSystemObjectEntity FindByFileSystemObjectAndCfgGroup(
            FileSystemObjectEntity fileSystemObjectEntity, CfgGroupEntity cfgGroupEntity)
        {
            ComplexFinder finder = new ComplexFinder();
            finder.UseDistinct = true;
            finder.AddToken(new FinderSingleToken(ELogicType.And, "CfgGroupID", cfgGroupEntity.CfgGroupID));
            finder.AddToken(new FinderSingleToken(ELogicType.And, "FileSystemObjectID", fileSystemObjectEntity.FileSystemObjectID));
            List<CfgGroupCfgUserFileSystemObjectEntity> foundList = base.Find(finder);
            if (foundList.Count == 1)
            {
                return foundList[0];
            }
            return null;
        }

        /// <summary>
        /// A fresh right with a new Guid, no group or user, and only read allowed;
        /// FileSystemObjectID is not set here and has to be assigned before the entity is stored.
        /// </summary>
        public static CfgGroupCfgUserFileSystemObjectEntity CreateStandardAccessRight(Database database)
        {
            return new CfgGroupCfgUserFileSystemObjectEntity(database)
            {
                CfgGroupCfgUserFileSystemObjectID = System.Guid.NewGuid(),
                CfgGroupID = null,
                CfgUserID = null,
                IsReadAllowed = true,
                IsChangeAllowed = false,
                IsNewAllowed = false,
                IsDeleteAllowed = false,
                IsChangingRightsAllowed = false,
                IsCreatorRight = false
            };
        }

        /// <summary>
        /// Copies group, user and the six flags from an existing right into a new one with its own
        /// ID. It fails early when copy holds a user or group ID that no longer resolves to an
        /// object.
        /// </summary>
        public static CfgGroupCfgUserFileSystemObjectEntity CreateStandardAccessRight(Database database, CfgGroupCfgUserFileSystemObjectEntity copy)
        {
            if (copy.CfgUserID != null && copy.CfgUserObj == null)
            {
                throw new Exception("There is no CfgUser with CfgUserID='" + 
                    copy.CfgUserID + "'in the Applikation-Database! Maybe the User has been deleted or you use the wrong ThemiSysIndexDB/Application-DB!");
            }
            if (copy.CfgGroupID != null && copy.CfgGroupObj == null)
            {
                throw new Exception("There is no CfgGroup with CfgGroupID='" +
                    copy.CfgGroupID + "'in the Applikation-Database! Maybe the Group has been deleted or you use the wrong ThemiSysIndexDB/Application-DB!");
            }
            // Starting from the standard right gives the copy a new primary key;
            // FileSystemObjectID and the audit fields are not taken from copy.
            CfgGroupCfgUserFileSystemObjectEntity createdNewAccessRight = CreateStandardAccessRight(database);
            // Group and user are assigned through their object properties, not their IDs.
            createdNewAccessRight.CfgGroupObj = copy.CfgGroupObj;
            createdNewAccessRight.CfgUserObj = copy.CfgUserObj;
            createdNewAccessRight.IsReadAllowed = copy.IsReadAllowed;
            createdNewAccessRight.IsChangeAllowed = copy.IsChangeAllowed;
            createdNewAccessRight.IsNewAllowed = copy.IsNewAllowed;
            createdNewAccessRight.IsDeleteAllowed = copy.IsDeleteAllowed;
            createdNewAccessRight.IsChangingRightsAllowed = copy.IsChangingRightsAllowed;
            createdNewAccessRight.IsCreatorRight = copy.IsCreatorRight;
            return createdNewAccessRight;
        }
    }
}
