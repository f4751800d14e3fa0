/*
 * Extends the DocumentFileType entity with a save rule and with icon variants built from the
 * stored Picture bytes. OriginalImage decodes the picture once through ImageUtil.GetImage and
 * caches it. SignedImage and CheckedOutImage each copy it, paint the copy white, redraw the icon
 * faded and inset by one pixel, lay a resource overlay on top and cache the result.
 * CheckedOutByAnotherImage draws the same way on every read and fades its overlay as well.
 */
using System;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using System.Drawing;
using System.Drawing.Imaging;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;
using BrivoNor.ThemiSys.BusinessObjects.Properties;


namespace BrivoNor.ThemiSys.BusinessObjects.Entities
{
	/// <summary>
	/// DocumentFileTypeEntity 
	/// </summary>
	/// <remarks>
	/// Documentation for DocumentFileTypeEntity
	/// </remarks>
    [Serializable]
    public class DocumentFileTypeEntity : Base.DocumentFileTypeEntityBase
    {
        /// <summary>
        /// Cached renderings; each stays null until its getter first builds it or a setter assigns
        /// it.
        /// </summary>
        private Image _signedImageimage;
        private Image _image;
        private Image _checkeOutImageimage;
        private Image _checkeOutByAnotherImageimage;
        //  Transparency Framework-Support
        #region Constructors
		
		/// <summary>
		/// Standard Constructor
		/// </summary>
		public DocumentFileTypeEntity() : base()
		{
		}

		/// <summary>
		/// Constructor with database
		/// </summary>
		public DocumentFileTypeEntity(Database database) : base(database)
		{
		}


		/// <summary>
		/// Constructor telling whether the object is created for filling with initial load data from the database.
		/// </summary>
		public DocumentFileTypeEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Constructor with all properties
		/// </summary>
		public DocumentFileTypeEntity(Database database, System.Guid documentFileTypeID, System.String name, System.String title, 
		System.Boolean isCompressed, System.String description, System.Byte[] picture, 
		System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, 
		System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(database,
		documentFileTypeID, name, title, isCompressed, description, picture, objectIsDeleted, 
		objectCreatedDateTime, objectCreatedUserID, 
		objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Constructor with all properties, telling whether the object is created for filling with initial load data from the database.
		/// </summary>
		public DocumentFileTypeEntity(bool loadingFromDatabase, Database database, System.Guid documentFileTypeID, System.String name, System.String title, 
		System.Boolean isCompressed, System.String description, System.Byte[] picture, 
		System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, 
		System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(loadingFromDatabase, database,
		documentFileTypeID, name, title, isCompressed, description, picture, objectIsDeleted, 
		objectCreatedDateTime, objectCreatedUserID, 
		objectChangedDateTime, objectChangedUserID)
		{
		}

		
		/// <summary>
		/// Copy-Constructor
		/// </summary>
        public DocumentFileTypeEntity(DmsBaseEntity _documentFileType)
			: base(_documentFileType)
		{
		}
		#endregion

		public override void Save()
		{
			// A null or empty Title is filled from Name before saving, e.g. Name "Word" with no
			// Title saves Title "Word".
			if (string.IsNullOrEmpty(Title))
				Title = Name;
			base.Save();
		}

		public Image SignedImage
		{
			get
			{
				// With no decodable picture every variant is null.
				if (OriginalImage == null) return null;
				if (_signedImageimage == null)
				{
					// The copy takes its size from the original icon and is then fully painted
					// white, so only the redrawn layers show.
					Bitmap bitmap = new Bitmap(OriginalImage);
					using (Graphics g = Graphics.FromImage(bitmap))
					{
						// Solid Brush deswegen um night bei Win7 Fehler zu werfen.
						g.FillRectangle(new SolidBrush(Color.White), new Rectangle(new Point(), bitmap.Size));


						ImageAttributes ia = new ImageAttributes();
						// Identity matrix except that alpha is scaled by 0.3, so a fully opaque
						// pixel (alpha 255) is drawn with alpha about 76.
						ColorMatrix cm = new ColorMatrix(new float[][] 
							{
								new float[] { 1.0f,  0,  0, 0, 0},
								new float[] { 0, 1.0f,  0, 0, 0},
								new float[] {  0,  0, 1.0f, 0, 0},
								new float[] {  0,  0,  0, 0.3f, 0}, 
								new float[] {  0,  0,  0, 0, 1}});

						ia.SetColorMatrix(cm, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
						// Draws the whole source into a rectangle one pixel smaller on each side;
						// for a 16 by 16 bitmap that is 14 by 14 at offset 1,1. OriginalImage was
						// read above, so _image is set here.
						g.DrawImage(_image, new Rectangle(1, 1, bitmap.Width - 2, bitmap.Height - 2), 0, 0, bitmap.Width, bitmap.Height, GraphicsUnit.Pixel, ia);

						// The overlay is drawn at full size with no attributes, so it stays fully
						// opaque.
						g.DrawImage(Resources.signed, new Rectangle(new Point(), bitmap.Size));
					}
					_signedImageimage = bitmap;
				}
				return _signedImageimage;
			}
			// An assigned image is returned as is until it is set to null.
			set { _signedImageimage = value; }
		}

		public Image OriginalImage
		{
			get
			{
				if (_image == null)
				{
					// Decodes Picture with the arguments 16 and 16; a null result is not cached,
					// so decoding is tried again on the next read.
					_image = ImageUtil.GetImage(Picture, 16, 16);
				}
				return _image;
			}
			set { _image = value; }
		}

		public Image CheckedOutImage
		{
			get
			{
				if (OriginalImage == null) return null;
				if (_checkeOutImageimage == null)
				{
					Bitmap bitmap = new Bitmap(OriginalImage);
					using (Graphics g = Graphics.FromImage(bitmap))
					{
						// Solid Brush deswegen um night bei Win7 Fehler zu werfen.
						g.FillRectangle(new SolidBrush(Color.White), new Rectangle(new Point(), bitmap.Size));

						ImageAttributes ia = new ImageAttributes();
							ColorMatrix cm = new ColorMatrix(new float[][] 
							{
								new float[] { 1.0f,  0,  0, 0, 0},
								new float[] { 0, 1.0f,  0, 0, 0},
								new float[] {  0,  0, 1.0f, 0, 0},
								new float[] {  0,  0,  0, 0.3f, 0}, 
								new float[] {  0,  0,  0, 0, 1}});
						ia.SetColorMatrix(cm, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
						g.DrawImage(_image, new Rectangle(1, 1, bitmap.Width - 2, bitmap.Height - 2), 0, 0, bitmap.Width, bitmap.Height, GraphicsUnit.Pixel, ia);

						// Same steps as SignedImage, but with the checkedOut resource as the
						// overlay.
						g.DrawImage(Resources.checkedOut, new Rectangle(new Point(), bitmap.Size));
					}
					_checkeOutImageimage = bitmap;
				}
				return _checkeOutImageimage;
			}
			set { _checkeOutImageimage = value; }
		}

        public Image CheckedOutByAnotherImage
        {
            get
            {
                    // Unlike the other variants, a new bitmap is built on every read, so a value
                    // given to the setter is replaced on the next get.
                    if (OriginalImage == null) return null;
                    Bitmap bitmap = new Bitmap(OriginalImage);
                    using (Graphics g = Graphics.FromImage(bitmap))
                    {
                        // Solid Brush deswegen um night bei Win7 Fehler zu werfen.
                        g.FillRectangle(new SolidBrush(Color.White), new Rectangle(new Point(), bitmap.Size));

                        ImageAttributes ia = new ImageAttributes();
                        ColorMatrix cm = new ColorMatrix(new float[][] 
							{
								new float[] { 1.0f,  0,  0, 0, 0},
								new float[] { 0, 1.0f,  0, 0, 0},
								new float[] {  0,  0, 1.0f, 0, 0},
								new float[] {  0,  0,  0, 0.3f, 0}, 
								new float[] {  0,  0,  0, 0, 1}});
                        ia.SetColorMatrix(cm, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
                        g.DrawImage(_image, new Rectangle(1, 1, bitmap.Width - 2, bitmap.Height - 2), 0, 0, bitmap.Width, bitmap.Height, GraphicsUnit.Pixel, ia);

                        // The overlay uses the same 30 percent alpha attributes as the icon, so it
                        // is drawn faded, unlike in CheckedOutImage.
                        g.DrawImage(Resources.checkedOut, new Rectangle(new Point(), bitmap.Size), 0, 0, bitmap.Width, bitmap.Height, GraphicsUnit.Pixel, ia);
                    }
                    _checkeOutByAnotherImageimage = bitmap;
                    return _checkeOutByAnotherImageimage;
            }
            set { _checkeOutByAnotherImageimage = value; }
        }

        //  Transparency Framework-Support
        #region Persistance

        public override bool UndoChanges()
        {
            // Clears the checked-out and original caches so they are rebuilt on their next read;
            // SignedImage keeps its cached bitmap.
            _checkeOutImageimage = null;
            _image = null;
            bool ret = base.UndoChanges();
            // Raised after the base undo so listeners re-read OriginalImage once the data has been
            // reverted.
            propertyChanged("OriginalImage", false);
            return ret;
        }
        #endregion
    }
}
