/*
 * Keeps one data-access object for document file type entities for the whole process, and offers
 * static wrappers through which a data-bound component can insert, update, delete and list
 * entities using that object. The object is built lazily: CreateInstanceWithoutInitialization
 * defers its initialization, and the Instance getter initializes it fully. Either way, the
 * constructor registers it with DatabaseManager. GetDocumentFileType looks up a file extension by
 * name. When nothing matches, it creates, saves and returns a new type whose picture is the small
 * shell icon for that extension.
 */
using System.Collections.Generic;
using System.Text;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.Datenbank;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC
{
    /// <summary>
    /// Lets design-time data source tools offer this class; the four static wrappers carry the
    /// matching DataObjectMethod attributes.
    /// </summary>
    [DataObject(true)]
    public class DocumentFileTypeDAC : Base.DocumentFileTypeDACBase
    {
        #region static members

        /// <summary>
        /// Instance
        /// </summary>
        private static DocumentFileTypeDAC _instance;

        /// <summary>
        /// private constructor. Called when instance constructor is called. 
        /// </summary>
        private DocumentFileTypeDAC(bool initializeLater)
            : base(initializeLater)
        {
            // Every path that builds the singleton registers it with the same DatabaseManager that
            // DocumentFileTypeEntityInfo.CLASSNAME queries by entity type.
            DatabaseManager.Instance.RegisterBusinessObjectDAC<DocumentFileTypeEntity>(this);
        }

        /// <summary>
        /// create Instance without initializing
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // Creates the object only if none exists yet. If Instance was read first, this call
            // does nothing, so it has to come before any Instance access to get a
            // deferred-initialized object.
            if (_instance == null)
            {
                _instance = new DocumentFileTypeDAC(true);
            }
        }

        /// <summary>
        /// Instance.
        /// </summary>
        public static DocumentFileTypeDAC Instance
        {
            get
            {
                // On first read this builds a fully initialized object. An object created earlier
                // by CreateInstanceWithoutInitialization is returned as is.
                if (_instance == null)
                {
                    _instance = new DocumentFileTypeDAC(false);
                }

                return _instance;
            }
        }

        #endregion

        #region persistency access methods

        /// <summary>
        /// calls Insert method of instance
        /// </summary>
        /// <param name="_documentFileType"></param>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert, true)]
        public static void Insert(DocumentFileTypeEntity _documentFileType)
        {
            // Each static wrapper reads Instance first, so any call also creates the singleton if
            // it is still missing.
            Instance.insert(_documentFileType);
        }

        /// <summary>
        /// calls Update method of instance
        /// </summary>
        /// <param name="_documentFileType"></param>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, true)]
        public static void Update(DocumentFileTypeEntity _documentFileType)
        {
            Instance.update(_documentFileType);
        }

        /// <summary>
        /// calls Delete method of instance
        /// </summary>
        /// <param name="_documentFileType"></param>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete, true)]
        public static void Delete(DocumentFileTypeEntity _documentFileType)
        {
            Instance.delete(_documentFileType);
        }

        /// <summary>
        /// calls FindAll method of instance
        /// </summary>
        /// <returns></returns>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public static List<DocumentFileTypeEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }

        #endregion

        #region methods

        /// <summary>
        /// Returns a file type for the given file extension. New entities are automatically created and saved.
        /// </summary>
        /// <param name="fileExtension"></param>
        /// <returns></returns>
        public DocumentFileTypeEntity GetDocumentFileType(Database database, string fileExtension)
        {
            // The lookup uses the extension string as passed, for example ".pdf". When several
            // entities match, the first one is returned below.
            List<DocumentFileTypeEntity> lstDocumentFileType = FindByName(database, fileExtension);

            if (lstDocumentFileType.Count == 0)
            {
                DocumentFileTypeEntity documentFileType = new DocumentFileTypeEntity(database);
                documentFileType.Name = fileExtension;
                documentFileType.Description = fileExtension;

                Shell32.SHFILEINFO shfi = new Shell32.SHFILEINFO();
                // SHGFI_USEFILEATTRIBUTES makes the shell answer from the extension and the given
                // attributes without opening a real file, so a bare extension is enough.
                // SHGFI_ICON together with SHGFI_SMALLICON asks for a small icon handle.
                Shell32.SHGetFileInfo(fileExtension, 128, ref shfi, Marshal.SizeOf(shfi), Shell32.SHGFI_ICON | Shell32.SHGFI_SMALLICON | Shell32.SHGFI_USEFILEATTRIBUTES);
                Icon icon = Icon.FromHandle((System.IntPtr)shfi.hIcon);
                documentFileType.Picture = ImageUtil.GetBytes(icon.ToBitmap());

                // Saving here means the next call for the same extension finds this entity by name
                // instead of creating another.
                documentFileType.Save(database);

                lstDocumentFileType.Add(documentFileType);
            }

            // Index 0 exists on both paths: either the lookup found entries or the new entity was
            // just added.
            return lstDocumentFileType[0];
        }
        #endregion
    }
}
