namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
	using System;
	using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
	using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
	using BrivoNor.Datenbank;
	using System.Drawing;
	using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
	using BrivoNor.BelmeVioCore.BusinessObjects.Utils;

	/// <summary>
	///	Domain Object for database table: CfgFormMapping
	/// </summary>
	[Serializable]
	public class CfgFormMappingEntity : CfgFormMappingEntityBase
	{
		/// <summary>
		/// Only held in memory; it is not persisted and is not copied by CopyFrom.
		/// </summary>
		private bool _isSelectedForExport = false;
		/// <summary>
		/// Represents field
		/// </summary>
		public bool IsSelectedForExport
		{
			get { return _isSelectedForExport; }
			set { _isSelectedForExport = value; }
		}

		#region constructors
	
		/// <summary>
		/// Default-constructor of business object
		/// </summary>
		public CfgFormMappingEntity() : base() {}

		/// <summary>
		/// Constructor of business object
		/// </summary>
		/// <param name="database">Database to save in</param>
		public CfgFormMappingEntity( Database database) : base(database) {}

		/// <summary>
		/// Constructor of business object for hydration (loading)
		/// </summary>
		/// <param name="loadingFromDatabase">Indicates loading from database</param>
		/// <param name="database">The underlying database</param> 		
		public CfgFormMappingEntity( bool loadingFromDatabase, Database database) : base(loadingFromDatabase,database) {}

		/// <summary>
		/// Constructor of business object with all attributes
		/// </summary>
		/// <param name="database">The underlying database</param> 		
 		/// <param name="cfgFormMappingID">Property CfgFormMappingID</param>
 		/// <param name="formClassName">Property FormClassName</param>
 		/// <param name="entityClassName">Property EntityClassName</param>
 		/// <param name="title">Property Title</param>
 		/// <param name="subTitle">Property SubTitle</param>
 		/// <param name="picture">Property Picture</param>
 		/// <param name="objectIsDeleted">Property ObjectIsDeleted</param>
 		/// <param name="objectCreatedDateTime">Property ObjectCreatedDateTime</param>
 		/// <param name="objectCreatedUserID">Property ObjectCreatedUserID</param>
 		/// <param name="objectChangedDateTime">Property ObjectChangedDateTime</param>
 		/// <param name="objectChangedUserID">Property ObjectChangedUserID</param>
		public CfgFormMappingEntity( Database database, Guid cfgFormMappingID, String formClassName, String entityClassName, String title, String subTitle, byte[] picture, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(database, cfgFormMappingID, formClassName, entityClassName, title, subTitle, picture, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) {}
																												
		/// <summary>
		/// Constructor of business object with all attributes for hydration (loading)
		/// </summary>
		/// <param name="loadingFromDatabase">Indicates loading from database</param>
		/// <param name="database">The underlying database</param> 		
 		/// <param name="cfgFormMappingID">Property CfgFormMappingID</param>
 		/// <param name="formClassName">Property FormClassName</param>
 		/// <param name="entityClassName">Property EntityClassName</param>
 		/// <param name="title">Property Title</param>
 		/// <param name="subTitle">Property SubTitle</param>
 		/// <param name="picture">Property Picture</param>
 		/// <param name="objectIsDeleted">Property ObjectIsDeleted</param>
 		/// <param name="objectCreatedDateTime">Property ObjectCreatedDateTime</param>
 		/// <param name="objectCreatedUserID">Property ObjectCreatedUserID</param>
 		/// <param name="objectChangedDateTime">Property ObjectChangedDateTime</param>
 		/// <param name="objectChangedUserID">Property ObjectChangedUserID</param>
 		public CfgFormMappingEntity( bool loadingFromDatabase, Database database, Guid cfgFormMappingID, String formClassName, String entityClassName, String title, String subTitle, byte[] picture, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(loadingFromDatabase, database, cfgFormMappingID, formClassName, entityClassName, title, subTitle, picture, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) {}

		/// <summary>
		/// Copy-Constructor of business object
		/// </summary>
		/// <param name="_cfgFormMapping">Business object to copy</param>
		public CfgFormMappingEntity(CfgFormMappingEntityBase _cfgFormMapping) : base(_cfgFormMapping) {}

		#endregion
	
#region Additional Methods
	private Image _image;
	public override byte[] Picture
	{
		get
		{
			return base.Picture;
		}
		set
		{
			// All images built from the old bytes are cleared so the lazy getters build them again
			// from the new picture.
			_image = null;
			formImage = null;
			imageSmall = null;
			base.Picture = value;
			// Notifications are raised after the new bytes are stored, so bound controls read the
			// updated images.
			this.propertyChanged("OriginalImage",false);
			this.propertyChanged("ImageSmall",false);
			this.propertyChanged("FormImage",false);
		}
	}
	public override bool UndoChanges()
	{
		// The picture may be rolled back, so images built from it are dropped.
		_image = null;
		formImage = null;
		imageSmall = null;
		bool b=base.UndoChanges();
		this.propertyChanged("OriginalImage",false);
		this.propertyChanged("ImageSmall",false);
		this.propertyChanged("FormImage",false);
		return b;

	}
	public Image OriginalImage
	{
		get
		{
			if(_image==null)
			{
				// The image is built from the bytes once and then cached until Picture changes or
				// changes are undone.
				_image = ImageUtil.GetImage(Picture);
			}
			return _image;
		}
		set
		{
			// Setting this changes only the cached image; ChangeImage must be called to write it
			// back to Picture.
			_image=value;
		}
	}
	public void ChangeImage()
	{

			// Converts the cached image into bytes, which clears all the image caches through the
			// Picture setter.
			this.Picture=ImageUtil.GetBytes(_image);
	}
	private Image imageSmall;
	public Image ImageSmall
	{

		get
		{
			if (imageSmall == null)
			{
				// A 16 by 16 image, built once and cached.
				imageSmall = ImageUtil.GetImage(Picture, 16, 16);
			}
			return imageSmall;
		}
	}
	private Image formImage;
	public Image FormImage
	{

		get
		{
			if (formImage == null)
			{
				// A 49 by 49 image, built once and cached.
				formImage = ImageUtil.GetImage(Picture, 49, 49);
			}
			return formImage;
		}
	}
	public override string Title
	{
		get
		{
			return base.Title;
		}
		set
		{
			base.Title = value;
		}
	}
	public virtual string TitleTranslated
	{
		get
		{
			// Each read translates again, so the result follows the current language.
			return LocalizationManager.Instance.Translate(this.Title);
		}
	}
	public virtual string SubTitleTranslated
	{
		get
		{
			return LocalizationManager.Instance.Translate(SubTitle);
		}
	}
	public override void Save()
	{
		base.Save ();
	}
#endregion
	}
}
