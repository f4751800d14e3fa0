/*
 * Provides one shared data-access object for the file system object entity, and exposes its
 * insert, update, delete and find-all operations as static methods marked for design-time data
 * binding. Whichever of Instance or CreateInstanceWithoutInitialization runs first creates that
 * object and fixes the initializeLater flag passed to the base class. Later calls reuse the same
 * object.
 */
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSys.BusinessObjects.DAC.Base;
using BrivoNor.ThemiSys.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC
{
    /// <summary>
    /// The encapsulation class for the data access layer for the Dms.FileSystemObject table.
    /// </summary>
    [DataObject(true)]
    public class FileSystemObjectDAC : FileSystemObjectDACBase
    {
        private static FileSystemObjectDAC _instance = null;

        /// <summary>
        /// An explicit static constructor, even an empty one, keeps the runtime from running the
        /// static field initializers before the type is first used.
        /// </summary>
        static FileSystemObjectDAC()
        {
        }
        private FileSystemObjectDAC(bool initializeLater) : base(initializeLater)
        {
            // Registers each new object with the database manager. The null checks below make sure
            // this happens for only one object.
            DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
        }

        public static void CreateInstanceWithoutInitialization()
        {
            if (_instance == null)
            {
                // Passes true as initializeLater. If Instance has already created the object with
                // false, this call does nothing.
                _instance = new FileSystemObjectDAC(true);
            }
        }

        /// <summary>
        /// The singleton-instance of FileSystemObjectDAC
        /// </summary>
        public static FileSystemObjectDAC Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new FileSystemObjectDAC(false);
                }
                return _instance;
            }
        }

        #region InsertMethod

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(FileSystemObjectEntity _fileSystemObject)
        {
            // Each static wrapper forwards to the singleton. On first use it creates that
            // singleton with initializeLater set to false.
            Instance.insert(_fileSystemObject);
        }

        #endregion

        #region UpdateMethod

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(FileSystemObjectEntity _fileSystemObject)
        {
            Instance.update(_fileSystemObject);
        }

        #endregion
        
        #region DeleteMethod

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(FileSystemObjectEntity _fileSystemObject)
        {
            Instance.delete(_fileSystemObject);
        }
        #endregion

        #region SelectMethod

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<FileSystemObjectEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }

        #endregion
    }
}
