/*
 * Post-mark entity that adds an Image view of the Picture bytes on top of the base entity. The
 * image is decoded lazily and cached in _image. The cache is dropped whenever Picture is set or
 * changes are undone, so the next read decodes the current bytes.
 */
using System;
using System.Drawing;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;



namespace BrivoNor.ThemiSys.BusinessObjects.Entities
{
	[Serializable]
	public class PostMarkEntity : PostMarkEntityBase
	{
        /// <summary>
        /// Cache for the decoded picture; null means it must be decoded again from Picture.
        /// </summary>
        private Image _image = null;

        public PostMarkEntity() : base() { }
        public PostMarkEntity(Database database) : base(database) { }

        public PostMarkEntity(Boolean loadingFromDatabase, Database database) : 
        base(loadingFromDatabase, database)
        {}

		public PostMarkEntity(Database database, Guid postMarkID, String name, String title, Byte[] picture, DateTime? lastUsedDateTime, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : 
		base (database, postMarkID, name, title, picture, lastUsedDateTime, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{}

		public PostMarkEntity(Boolean loadingFromDatabase, Database database, Guid postMarkID, String name, String title, Byte[] picture, DateTime? lastUsedDateTime, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : 
		base(loadingFromDatabase, database, postMarkID, name, title, picture, lastUsedDateTime, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{}

        public PostMarkEntity(DmsBaseEntity _postMark) : base(_postMark) { }

        /// <summary>
        /// The setter only replaces the cache and does not write bytes back to Picture, so an image
        /// set here is not persisted through Picture.
        /// </summary>
        public Image PostMarkPicture {
            get {
                // Decodes once and reuses the result until Picture changes or UndoChanges runs.
                if (_image == null) {
                    _image = ImageUtil.GetImage(Picture);
                }
                return _image;
            } 
            set {
                _image = value;
            }
        }

        /// <summary>
        /// Clearing the cache before storing new bytes keeps PostMarkPicture from returning the old
        /// image.
        /// </summary>
        public override byte[] Picture {
            get { return base.Picture; }
            set {
                _image = null;
                base.Picture = value;
            }
        }

        /// <summary>
        /// The cache is cleared before the base restores the original bytes. A change notification
        /// for PostMarkPicture follows, so bound views re-read the image.
        /// </summary>
        public override bool UndoChanges() {
            _image = null;
            bool result = base.UndoChanges();
            propertyChanged("PostMarkPicture", false);
            return result;
        }
	}
}
