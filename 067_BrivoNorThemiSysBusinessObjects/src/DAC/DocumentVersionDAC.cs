using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Businessobjects.Sorter;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.Info;
using BrivoNor.ThemiSys.BusinessObjects.DAC.Base;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC
{

    /// <summary>
    /// DAC for DocumentVersion.
    /// 
    /// According to GoF this would actually be a Singleton.
    /// Instead of using a static reference to an instance as usual in a singleton,
    /// a static instance is used here since we need a class reference for Specs.
    ///
    /// Gof (pp.): 127
    ///
    /// FindByXx methods found in Base-Class
    ///
    /// @see DocumentVersionEntity
    /// @see DocumentVersionDACBase
    /// 
    /// </summary>
    [DataObject(true)]
    public class DocumentVersionDAC : DocumentVersionDACBase
    {

        #region Singleton, Constructor
        // Singleton
        private static DocumentVersionDAC _instance;

        /// <summary>
        /// Every new instance registers itself with the DatabaseManager, so exactly one instance
        /// should ever be built; the two factory paths below both guard on a null instance.
        /// </summary>
        private DocumentVersionDAC(Boolean initializeLater)
            : base(initializeLater)
        {
            DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
        }
        /// <summary>
        /// Normaly the Datatable instance is initialized on first use.
        /// This may last to long in some cases. For asynchronous initialization
        /// use this method at program start.
        /// Note: The semantic of the order of initialiaztion is preserved.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // Calling this after Instance has been read does nothing, so it only takes effect when
            // it runs first.
            if (_instance == null)
            {
                // True defers initialization; Instance passes false and initializes at once.
                _instance = new DocumentVersionDAC(true);
            }
        }

        /// <summary>
        /// Provides the instance of a DocumentVersionDAC.
        /// </summary>
        /// <returns>Returns an instance ot a DocumentVersionDAC</returns>
        public static DocumentVersionDAC Instance
        {
            get
            {
                // The check and the assignment are not locked, so two threads racing here can each
                // build and register an instance.
                if (_instance == null)
                {
                    _instance = new DocumentVersionDAC(false);
                }
                return _instance;
            }
        }
        #endregion

        #region DataObject methods

        /// <summary>
        /// DO Inserts an DocumentVersionEntityobject  into the database.
        /// The values of the properties are reflected in the database.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(DocumentVersionEntity _documentVersion)
        {
            // The static DataObject methods all go through Instance, so the first call may build
            // and initialize the singleton.
            DocumentVersionDAC.Instance.insert(_documentVersion);
        }

        /// <summary>
        /// DO Reflects changes made to an DocumentVersionEntitybject in the database.
        /// The values of the properties get updated.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(DocumentVersionEntity _documentVersion)
        {
            DocumentVersionDAC.Instance.update(_documentVersion);
        }

        /// <summary>
        /// DO Delete
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(DocumentVersionEntity _documentVersion)
        {
            DocumentVersionDAC.Instance.delete(_documentVersion);
        }

        /// <summary>
        /// DO FindAll
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<DocumentVersionEntity> FindAllStatic()
        {
            // Loads every row with no limit; the tests call FindAll with a limit instead.
            return DocumentVersionDAC.Instance.FindAll();
        }

        /// <summary>
        /// Finds the latest file in a <see cref="DatabaseEntity"/>.
        /// Note: The database may still contain a document version even if the source file
        /// is likely to be missing.
        /// </summary>
        /// <param name="databaseEntity"></param>
        /// <returns>the latest file or null if no file is present yet.</returns>
        public DocumentVersionEntity FindLatestFileInDatabase(DatabaseEntity databaseEntity)
        {
            // Filters on DatabaseID only, so versions of every document in that database compete
            // for latest.
            ComplexFinder complexFinder = new ComplexFinder();
            complexFinder.AddSingleField(ELogicType.And, 
                DocumentVersionEntityInfo.DATABASEIDFULL, 
                databaseEntity.DatabaseID);
            // Newest first by ObjectCreatedDateTime, not by VersionDateTime or VersionNumber; the
            // limit of 1 keeps just the top row.
            List<DocumentVersionEntity> curEntities = 
                Find(complexFinder, new GenericSorter(
                    DocumentVersionEntityInfo.OBJECTCREATEDDATETIMEFULL, 
                    EOrderDirection.Desc), 
                    (uint)1);
            // An empty result means the database has no version yet, and null is returned instead
            // of throwing.
            if (curEntities.Count > 0)
            {
                return curEntities[0];
            }
            return null;
        }
        #endregion
    }
}
