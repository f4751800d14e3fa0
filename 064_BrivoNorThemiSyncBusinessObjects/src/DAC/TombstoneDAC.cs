using System;
using System.Collections.Generic;
using System.ComponentModel;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.ThemiSync.BusinessObjects.Info;
using BrivoNor.ThemiSync.Exceptions;

namespace BrivoNor.ThemiSync.BusinessObjects.DAC
{
    /// <summary>
    /// Stellt die Persistierungsmethoden für BusinessObjekte vom Typ
    /// Tombstone zur Verfügung.
    /// </summary>
    [DataObject(true)]
    public class TombstoneDAC : Base.TombstoneDACBase
    {
        /// <summary>
        /// Not locked. Concurrent first access could create two instances and register the DAC
        /// twice.
        /// </summary>
        private static TombstoneDAC _instance;

        #region Constructors

        private TombstoneDAC(bool initializeLater) :
            base(initializeLater)
        {
            // Registering in the constructor is what lets the Info classes resolve table names
            // through DatabaseManager.GetDAC.
            DatabaseManager.Instance.RegisterBusinessObjectDAC<TombstoneEntity>(this);
        }

        /// <summary>
        /// Creates the singleton with deferred initialization and registers it. Instance then
        /// returns this same object without initializing it again.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            if (_instance == null)
            {
                _instance = new TombstoneDAC(true);
            }
        }

        #endregion

        /// <summary>
        /// Singletonpattern
        /// </summary>
        /// <returns>
        /// Die einzige Instanz des Singletons
        /// </returns>
        public static TombstoneDAC Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new TombstoneDAC(false);
                }

                return _instance;
            }
        }

        /// <summary>
        /// Persistiert das an die Methode übergebene TombstoneEntity in der
        /// Datenbank
        /// </summary>
        /// <param _name="_tombstone">
        /// Das zu persistierende TombstoneEntity
        /// </param>

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(TombstoneEntity _tombstone)
        {
            Instance.insert(_tombstone);
        }
        /// <summary>
        /// Aktualisiert das an die Methode übergebene TombstoneEntity in der
        /// Datenbank
        /// </summary>
        /// <param _name="_tombstone">
        /// Das zu aktualisierende TombstoneEntity
        /// </param>

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(TombstoneEntity _tombstone)
        {
            Instance.update(_tombstone);
        }
        /// <summary>
        /// Löscht das an die Methode übergebene TombstoneEntity aus der
        /// Datenbank
        /// </summary>
        /// <param _name="_tombstone">
        /// Das zu löschende TombstoneEntity
        /// </param>

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(TombstoneEntity _tombstone)
        {
            Instance.delete(_tombstone);
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<TombstoneEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }

        /// <returns>Tombstone instance</returns>
        public TombstoneEntity FindByEntityIDAndEntityTypeID(Database database, Guid entityID, short entityTypeID)
        {
			ComplexFinder f = new ComplexFinder();
			// Both tokens are joined with AND, so a match needs the entity ID and the type ID
			// together.
			f.AddToken(new FinderSingleToken(ELogicType.And, TombstoneEntityInfo.CLASSNAME+".EntityID", entityID));
			f.AddToken(new FinderSingleToken(ELogicType.And, TombstoneEntityInfo.CLASSNAME+".EntityTypeID", entityTypeID));

			List<TombstoneEntity> lst = Instance.Find(database, f);

			if (lst.Count > 1)
			{
				// Duplicates are reported, never resolved by picking one.
				throw new DatabaseInconsistencyException("Identical tombstone entries found in database.");
			}

			if (lst.Count == 0)
			{
				return null;
			}

            return lst[0];
        }
	}
}
