/*
 * Adds transactional saving, image caching and a default value on top of the layout storage base
 * entity. Save opens a transaction and makes it this entity's Database. If the entity is marked
 * deleted but not yet saved, it deletes the related band layout storage entries in that
 * transaction before the base save runs. Any exception rolls the transaction back and is rethrown.
 * OriginalImage builds an Image from the Picture bytes once and caches it in _image, and
 * UndoChanges clears that cache. New objects start with ReadOnly set to true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.UIFramework;
using BrivoNor.BelmeVioCore.BusinessObjects.Info;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
	/// <summary>
	/// Strongly typed entity class containing properties and methods of a GFGridFormatLayoutStorageEntity object
	/// </summary>			
	[Serializable]
	public class GFGridFormatLayoutStorageEntity : GFGridFormatLayoutStorageEntityBase
	{
		/// <summary>
		/// Cache behind OriginalImage; null means the next read rebuilds it from Picture. In this
		/// class only UndoChanges and the OriginalImage setter replace it.
		/// </summary>
		private System.Drawing.Image _image;

		#region Constructors 
        public GFGridFormatLayoutStorageEntity()
            : base() 
        {  
        }

        public GFGridFormatLayoutStorageEntity(Database database)
            : base(database) 
        {  
        }

        public GFGridFormatLayoutStorageEntity(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database) 
        { 
        }

        public GFGridFormatLayoutStorageEntity(Database database, System.Guid gFGridFormatLayoutStorageID, System.Guid gFGridFormatID,
            System.Guid gFLayoutStorageID, System.Boolean allowFiltering, System.Boolean allowGroupBy, System.Boolean autoAdjustToTableWidth,
            System.Nullable<System.Int32> gridWidth, System.Nullable<System.Int32> gridHeight, System.Boolean recordNavigatorVisible,
            System.Boolean readOnly, System.Nullable<System.Int32> backColor, System.Nullable<System.Int32> foreColor, System.String fontName,
            System.Nullable<System.Decimal> fontSize, System.Nullable<System.Boolean> fontBold, System.Nullable<System.Boolean> fontItalic,
            System.Nullable<System.Boolean> fontUnderline, System.Byte[] picture, System.Int32 rowHeight, System.Boolean expandRows)
			: base(database, gFGridFormatLayoutStorageID, gFGridFormatID, gFLayoutStorageID, allowFiltering, allowGroupBy, autoAdjustToTableWidth,
            gridWidth, gridHeight, recordNavigatorVisible, readOnly, backColor, foreColor, fontName, fontSize, fontBold, fontItalic, fontUnderline,
            picture, rowHeight, expandRows)
        {
        }

        public GFGridFormatLayoutStorageEntity(bool loadingFromDatabase, Database database, System.Guid gFGridFormatLayoutStorageID, System.Guid gFGridFormatID,
            System.Guid gFLayoutStorageID, System.Boolean allowFiltering, System.Boolean allowGroupBy, System.Boolean autoAdjustToTableWidth,
            System.Nullable<System.Int32> gridWidth, System.Nullable<System.Int32> gridHeight, System.Boolean recordNavigatorVisible,
            System.Boolean readOnly, System.Nullable<System.Int32> backColor, System.Nullable<System.Int32> foreColor, System.String fontName,
            System.Nullable<System.Decimal> fontSize, System.Nullable<System.Boolean> fontBold, System.Nullable<System.Boolean> fontItalic,
            System.Nullable<System.Boolean> fontUnderline, System.Byte[] picture, System.Int32 rowHeight, System.Boolean expandRows)
			: base(loadingFromDatabase, database, gFGridFormatLayoutStorageID, gFGridFormatID, gFLayoutStorageID, allowFiltering, allowGroupBy,
            autoAdjustToTableWidth, gridWidth, gridHeight, recordNavigatorVisible, readOnly, backColor, foreColor, fontName, fontSize, fontBold,
            fontItalic, fontUnderline, picture, rowHeight, expandRows)
        {        
        }

        public GFGridFormatLayoutStorageEntity(BelmeVioBaseEntity _gFGridFormatLayoutStorage)
            : base(_gFGridFormatLayoutStorage) 
        {  
        }
		#endregion
		    
		#region Save
        public override void Save()
        {
            // BeginTransaction returns the Database used for the rest of this save. Assigning it
            // to this entity's Database property makes base.Save use the same transaction object
            // as the child deletes.
            Database database = Database.BeginTransaction();
            Database = database;
            try
            {
                // Children are removed only when the entity is marked deleted and not yet saved.
                // They are deleted before base.Save, so their rows are handled before the parent's
                // delete is written.
                if (!IsSaved && IsDeleted)
                {
                    this.GFBandLayoutStorageLstObj.DeleteAll();
                    // The transaction's database is passed explicitly, so the child deletes commit
                    // or roll back together with the parent.
                    this.GFBandLayoutStorageLstObj.SaveAll(database);
                }

                base.Save();
                database.CommitTransaction();
            }
            catch
            {
                // If any step fails, nothing from this save is kept, and the original exception is
                // rethrown unchanged.
                database.RollBackTransaction();
                throw;
            }
        }
		#endregion
		
		#region Hilfefunktionen
        #region GUI
        public Image OriginalImage
        {
            get
            {
                if (_image == null)
                {
                    // If GetImage returns null, _image stays null and the next read tries the
                    // conversion again.
                    _image = ImageUtil.GetImage(this.Picture);
                }
                return _image;
            }
            set
            {
                // The setter changes only the cached image; nothing is written back to Picture.
                _image = value;
            }
        }

        public override bool UndoChanges()
        {
            // The cache is cleared before base.UndoChanges so the next OriginalImage read rebuilds
            // from the restored Picture bytes. The notification afterwards makes bound views read
            // it again.
            this._image = null;
            bool result = base.UndoChanges();
            propertyChanged("OriginalImage", false);
            return result;
        }
        #endregion

        protected override void initializeNewObject()
        {
            base.initializeNewObject();
            // Runs after the base defaults, so ReadOnly ends up true whatever the base set.
            this.ReadOnly = true;
        }
		#endregion

	}
}
