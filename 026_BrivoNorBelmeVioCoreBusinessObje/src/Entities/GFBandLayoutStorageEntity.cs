using System;
using System.Drawing;

using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;

using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;
using BrivoNor.Businessobjects;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
    /// <summary>
    ///This class represents the entity 'GFBandLayoutStorageEntity', which is persisted in the database table 'Core.GFBandLayoutStorage'.
    /// </summary>
    [Serializable]
	public class GFBandLayoutStorageEntity : GFBandLayoutStorageEntityBase
	{
		#region Private Fields

        /// <summary>
        /// This store the image in the original format
        /// </summary>
        private Image _image;

		#endregion

		#region Constructors

        /// <summary>
        /// Create empty GFBandLayoutStorageEntity object
        /// </summary>
        public GFBandLayoutStorageEntity()
        {
        }

        /// <summary>
        ///The normal ctor which create a new object
        /// </summary>
        /// <param name="database">The database where the objectshould be persisted to</param>
        public GFBandLayoutStorageEntity(Database database)
            : base(database)
        {
        }

        /// <summary>
        ///This ctor is for internal use only
        /// </summary>
        public GFBandLayoutStorageEntity(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {        
        }

		public GFBandLayoutStorageEntity(Database database, Guid gFBandLayoutStorageID, Guid gFBandID, Guid gFGridFormatLayoutStorageID, bool visible, int? backColor, int? foreColor, string fontName, decimal? fontSize, bool? fontBold, bool? fontItalic, bool? fontUnderline, byte[] picture, int rowHeight)
            : base(database, gFBandLayoutStorageID, gFBandID, gFGridFormatLayoutStorageID, visible, backColor, foreColor, fontName, fontSize, fontBold, fontItalic, fontUnderline, picture, rowHeight)
        {
		}

        /// <summary>
        ///This ctor is for internal use only
        /// </summary>
		public GFBandLayoutStorageEntity(bool loadingFromDatabase, Database database, Guid gFBandLayoutStorageID, Guid gFBandID, Guid gFGridFormatLayoutStorageID, bool visible, int? backColor, int? foreColor, string fontName, decimal? fontSize, bool? fontBold, bool? fontItalic, bool? fontUnderline, byte[] picture, int rowHeight)
            : base(loadingFromDatabase, database, gFBandLayoutStorageID, gFBandID, gFGridFormatLayoutStorageID, visible, backColor, foreColor, fontName, fontSize, fontBold, fontItalic, fontUnderline, picture, rowHeight)
        {
        }

        public GFBandLayoutStorageEntity(BelmeVioBaseEntity _gFBandLayoutStorage)
            : base(_gFBandLayoutStorage)
        {
        }

		#endregion

        /// <summary>
        /// Bandbreiten storage and sorted storage have to be deleted first
        /// </summary>
        public override void Save()
        {
            // The caller's database is kept so the band layout can run on a transaction opened
            // from it; base.Database is not set back afterwards.
            Database databaseCache = base.Database;
            Database _database;
            _database = databaseCache.BeginTransaction();
            base.Database = _database;
            try
            {
                // Only an unsaved delete removes the column and sorted column settings first, so
                // they are removed before the band layout row itself and inside the same
                // transaction.
                if (!base.IsSaved && base.IsDeleted)
                {
                    GFBandLayoutStorageColumnLstObj.DeleteAll();
                    GFBandLayoutStorageColumnLstObj.SaveAll(_database);
                    GFBandLayoutStorageSortedColumnLstObj.DeleteAll();
                    GFBandLayoutStorageSortedColumnLstObj.SaveAll(_database);
                }
                base.Save();
                _database.CommitTransaction();
            }
            catch
            {
                // Any failure in the child deletes or the own save rolls back everything and
                // rethrows the original exception.
                _database.RollBackTransaction();
                throw;
            }
        }


        #region Properties

		/// <summary>
		/// This ist the original Image in Bitmapformat.
		/// If not set, it will calculates from Picture, which is stored in Database
		/// </summary>
		/// <value>The original image.</value>
		public Image OriginalImage
		{
			get
			{
				// The image is built from Picture on first read and cached; setting OriginalImage
				// does not change Picture.
				if (_image == null)
				{
					_image = BrivoNor.BelmeVioCore.BusinessObjects.Utils.ImageUtil.GetImage(Picture);
				}
				return _image;
			}
			set
			{
				_image = value;
			}
		}

        /// <summary>
        /// Reset Image to database-image
        /// </summary>
        /// <returns>The result of the base implementation</returns>
        public override bool UndoChanges()
        {
            // The cached image is dropped before the base undo so the next read rebuilds it from
            // the restored Picture.
            _image = null;
            bool ergebnis = base.UndoChanges();
            propertyChanged("OriginalImage",false);
            return ergebnis;
        }

        public Color? BandBackColor
        {
            get
            {
                // Colours are stored as ARGB integers; a null column means no colour, e.g.
                // Color.Red stores -65536 and reads back as an ARGB colour equal by value.
                if (this.BackColor != null)
                    return Color.FromArgb(this.BackColor.Value);
                return null;
            }
            set
            {
                if (value == null)
                    this.BackColor = null;
                else
                    this.BackColor = value.Value.ToArgb();
                propertyChanged("BandBackColor");
            }
        }

        public Color? BandForeColor
        {
            get
            {
                if (this.ForeColor != null)
                    return Color.FromArgb(this.ForeColor.Value);
                return null;
            }
            set
            {
                if (value == null)
                    this.ForeColor = null;
                else
                    this.ForeColor = value.Value.ToArgb();
                propertyChanged("BandForeColor");
            }
        }
        #endregion
    }
}
