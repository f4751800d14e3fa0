namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    using BrivoNor.Businessobjects;
    using BrivoNor.Datenbank;
    using BrivoNor.Datenbank.Util;
    using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
    using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
    using BrivoNor.BelmeVioCore.BusinessObjects.Utils;
    using BrivoNor.BelmeVioCore.GF.Interfaces;
    using BrivoNor.BelmeVioCore.Menu.Actions;
    using BrivoNor.BelmeVioCore.Menu.Interfaces;

    /// <summary>
    /// Base class for a business objet </summary>
    [Serializable]
    public class CfgMenuActionEntity : CfgMenuActionEntityBase, IMenuAction
    {
        #region declares

        /// <summary>
        /// Holds the last built 21 by 21 image; it is rebuilt on every read of Image.
        /// </summary>
        Image _image = null;

        #endregion declares

        #region public constructors

        /// <summary>
        /// Initializes a new instance of the CfgMenuActionEntity class </summary>
        public CfgMenuActionEntity()
        {
        }

        /// <summary>
        /// Initializes a new instance of the CfgMenuActionEntity class </summary>
        public CfgMenuActionEntity(Database database)
            : base(database)
        {
        }

        /// <summary>
        /// Initializes a new instance of the CfgMenuActionEntity class </summary>
        public CfgMenuActionEntity(bool loadingFromDatabase, Database database) 
            : base(loadingFromDatabase, database)
        {
        }

        /// <summary>
        /// Initializes a new instance of the CfgMenuActionEntity class </summary>
        public CfgMenuActionEntity(Database database
            , Guid cfgMenuActionID
            , string actionName
            , string parameter
            , string title
            , byte[] picture
            , bool objectIsDeleted
            , DateTime objectCreatedDateTime
            , Guid objectCreatedUserID
            , DateTime objectChangedDateTime
            , Guid objectChangedUserID)
            : base(database, cfgMenuActionID, actionName, parameter, title, picture, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        {
        }

        /// <summary>
        /// Initializes a new instance of the CfgMenuActionEntity class </summary>
        public CfgMenuActionEntity(bool loadingFromDatabase, Database database, Guid cfgMenuActionID, string actionName, string parameter, string title, byte[] picture, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) 
            : base(loadingFromDatabase, database, cfgMenuActionID, actionName, parameter, title, picture, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        {
        }

        /// <summary>
        /// Initializes a new instance of the CfgMenuActionEntity class </summary>
        public CfgMenuActionEntity(BelmeVioBaseEntity _cfgMenuAction)
            : base(_cfgMenuAction)
        {
            
        }

        #endregion public constructors
        #region public properties
        public Image Image
        {
            get
            {
                // Without a stored picture the image of the registered action is used, scaled to
                // 21 by 21 pixels.
                if (Picture == null)
                {
                    _image = ImageUtil.GetImage(registeredActionAttribute.Image, 21, 21);
                }
                else
                {
                    _image = ImageUtil.GetImage(Picture, 21, 21);
                }

                return _image;
            }
        }

        /// <summary>
        /// This Property is normally used to display the ActionPicture.
        /// If no ActionPicture is available the Picture from the registered Action is shown.
        /// </summary>
        public Image PictureAsImage
        {
            get
            {
                // A stored picture takes precedence; only when it yields no image is the
                // registered action's image used.
                Image image = BrivoNor.BelmeVioCore.BusinessObjects.Utils.ImageUtil.GetImage(Picture);
                if (image == null)
                {
                    image = registeredActionAttribute.Image;
                }

                return image;
            }
        }

        private ActionAttribute _registeredActionAttribute = null;

        protected ActionAttribute registeredActionAttribute
        {
            get
            {
                // The attribute is looked up once by ActionName and Parameter and then cached, so
                // later name changes do not refresh it.
                if (_registeredActionAttribute == null)
                {
                    _registeredActionAttribute = BrivoNor.BelmeVioCore.Menu.Actions.ActionRegistry.Instance.GetAction(ActionName).GetAttribute(Parameter);
                }
                return _registeredActionAttribute;
            }
        }

        public string ActionTitle
        {
            get
            {
                // An empty title or one beginning with "#" is replaced by the registered action's
                // title when one exists.
                if (String.IsNullOrEmpty(Title) || Title.StartsWith("#"))
                {
                    if (registeredActionAttribute != null)
                    {
                        return registeredActionAttribute.Title;
                    }
                }
                return Title;
            }
        }

        public string ActionForGroupBox
        {
            get
            {
                // Title is padded to a fixed column of 200 characters; a null Title throws
                // here.
                return Title.PadRight(200, ' ') + Parameter + "          [ " + ActionName + " ]";
            }
        }

        private Image _actionPicture = null;

        public Image ActionPicture
        {
            get
            {
                // The image is built from Picture once and cached; UndoChanges clears the cache.
                if (_actionPicture == null)
                {
                    _actionPicture = BrivoNor.BelmeVioCore.BusinessObjects.Utils.ImageUtil.GetImage(Picture);

                }
                return _actionPicture;
            }

            set
            {
                this._actionPicture = value;
            }
        }

        #endregion public properties
        #region public methods
        /// <summary>
        /// restores the original values from the properties of this object<br></br>
        /// Veränderungen an Objekten in List's werden rückgängig gemacht.
        /// Ist ein Object in eine Liste hinzugefügt worden, wird es auch aus der List wieder entfernt!</summary>
        /// <returns>true if this object has to undo changes</returns>
        public override bool UndoChanges()
        {
            // Cleared before the base undo so the next read rebuilds the picture from the restored
            // Picture bytes.
            _actionPicture = null;
            bool result = base.UndoChanges();
            //After Undo Vale has to be reloaded.
            propertyChanged("ActionPicture", false);

            return result;
        }
        #endregion public methods
    }
}
