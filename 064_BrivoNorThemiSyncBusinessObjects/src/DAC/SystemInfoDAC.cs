using System;
using System.Collections.Generic;
using System.ComponentModel;

using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.ThemiSync.Exceptions;

namespace BrivoNor.ThemiSync.BusinessObjects.DAC
{
    /// <summary>
    /// Stellt die Persistierungsmethoden für BusinessObjekte vom Typ
    /// SystemInfo zur Verfügung.
    /// </summary>
    [DataObject(true)]
    public class SystemInfoDAC : Base.SystemInfoDACBase
    {
        /// <summary>
        /// Lazy singleton without locking. Callers are expected to touch Instance before any
        /// concurrent use.
        /// </summary>
        private static SystemInfoDAC _instance;

        #region Constructors

        private SystemInfoDAC(bool initializeLater) :
            base(initializeLater)
        {
            DatabaseManager.Instance.RegisterBusinessObjectDAC<SystemInfoEntity>(this);
        }

        /// <summary>
        /// Registers the DAC early with deferred initialization, so that table names resolve before
        /// the DAC is fully set up.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            if (_instance == null)
            {
                _instance = new SystemInfoDAC(true);
            }
        }

        #endregion

        /// <summary>
        /// Singletonpattern
        /// </summary>
        /// <returns>
        /// Die einzige Instanz des Singletons
        /// </returns>
        public static SystemInfoDAC Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SystemInfoDAC(false);
                }

                return _instance;
            }
        }

        /// <summary>
        /// Persistiert das an die Methode übergebene SystemInfoEntity in der
        /// Datenbank
        /// </summary>
        /// <param _name="_systemInfo">
        /// Das zu persistierende SystemInfoEntity
        /// </param>

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(SystemInfoEntity _systemInfo)
        {
            Instance.insert(_systemInfo);
        }
        /// <summary>
        /// Aktualisiert das an die Methode übergebene SystemInfoEntity in der
        /// Datenbank
        /// </summary>
        /// <param _name="_systemInfo">
        /// Das zu aktualisierende SystemInfoEntity
        /// </param>

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(SystemInfoEntity _systemInfo)
        {
            Instance.update(_systemInfo);
        }
        /// <summary>
        /// Löscht das an die Methode übergebene SystemInfoEntity aus der
        /// Datenbank
        /// </summary>
        /// <param _name="_systemInfo">
        /// Das zu löschende SystemInfoEntity
        /// </param>

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(SystemInfoEntity _systemInfo)
        {
            Instance.delete(_systemInfo);
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<SystemInfoEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }

        /// <returns>SystemInfo instance</returns>
        public SystemInfoEntity FindByNameUnique(String name)
        {
            return FindByNameUnique(DatabaseManager.Instance.Database, name);
        }
        /// <returns>SystemInfo instance</returns>
        public SystemInfoEntity FindByNameUnique(Database database, String name)
        {
            // Returns null when the name is missing and throws when several rows share it. A
            // single row is returned after the ReplicaID check.
            List<SystemInfoEntity> systemInfos = base.FindByName(database, name);

            if (systemInfos.Count == 1)
            {
                // A ReplicaID still set to "new" marks a replica not yet given an identity. The
                // first lookup replaces it with a fresh GUID and saves it, so every later lookup
                // returns that same identity.
                if (systemInfos[0].Name.CompareTo("ReplicaID") == 0
                    && systemInfos[0].Value.CompareTo("new") == 0
                    )
                {
                    systemInfos[0].Value = Guid.NewGuid().ToString();
                    // Saved into the database passed in, so inside a transaction a rollback also
                    // discards the generated identity. Two concurrent first lookups could each
                    // write a different GUID.
                    systemInfos[0].Save(database);
                }

                return systemInfos[0];
            }

            if (systemInfos.Count == 0)
            {
                return null;
            }

            // Reached only when there are two or more rows. Names must stay unique, so this is
            // reported instead of picking one row.
            throw new DatabaseInconsistencyException("Multiple entries with the same name of type SystemInfo.");
        }
    }
}
