using System;
using System.Collections.Generic;
using System.Text;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.Menu.Actions;
using BrivoNor.BelmeVioCore.BusinessObjects.Interfaces;
using System.Drawing;
using BrivoNor.BelmeVioCore.Menu.Interfaces;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using System.Drawing.Imaging;
using BrivoNor.Businessobjects;


namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
    /// <summary>
    /// Summary description for CfgMenuNode.
    /// </summary>
    [Serializable]
    public class CfgMenuNodeEntity : CfgMenuNodeEntityBase, INode
        , IMenuNode
    {
        private Image _nodePicture;
        private Image _image;

        /// <summary>
        /// default constructor with no parameter
        /// </summary>
        public CfgMenuNodeEntity()
        { }

       
        /// <summary>
        /// explicit constructor that creates a new object to the table "CfgMenuNode" in the given database
        /// </summary>
        /// <param name="database">the database we want to save the new object to database</param>
        public CfgMenuNodeEntity(Database database)
            : base(database)
        { }

        /// <summary>
        /// constructor with one boolean flag parameter (true means it was loaded from database
        /// false means we want to create a new object) and the database parameter
        /// </summary>
        public CfgMenuNodeEntity(Boolean loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        { }

        /// <summary>
        /// constructor that let you specify all parameters explicitely
        /// </summary>
        public CfgMenuNodeEntity(Database database, Guid cfgMenuNodeID, Guid? parentCfgMenuNodeID, Guid? cfgMenuActionID, Int32 sequenceNumber, Boolean isActive, Boolean isExpanded, String title, Byte[] picture, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
            : base(database, cfgMenuNodeID, parentCfgMenuNodeID, cfgMenuActionID, sequenceNumber, isActive, isExpanded, title, picture, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        { }

        /// <summary>
        /// constructor with one boolean flag parameter (true means it was loaded from database
        /// false means we want to create a new object and any clientContext like websessionID,... 
        /// application username, the usercontext is the defined by Database parameter) and the database parameter to use for this object
        /// </summary>
        public CfgMenuNodeEntity(Boolean loadingFromDatabase, Database database, Guid cfgMenuNodeID, Guid? parentCfgMenuNodeID, Guid? cfgMenuActionID, Int32 sequenceNumber, Boolean isActive, Boolean isExpanded, String title, Byte[] picture, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
            : base(loadingFromDatabase, database, cfgMenuNodeID, parentCfgMenuNodeID, cfgMenuActionID, sequenceNumber, isActive, isExpanded, title, picture, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        { }

        /// <summary>
        /// constructor using another CfgMenuNode, because CfgMenuNode does not implement ICloneable interface
        /// a constructor with one parameter to copy the the values from another CfgMenuNode object 
        /// to this new one
        /// </summary>
        /// <param name="_cfgMenuNode"></param>
        public CfgMenuNodeEntity(BelmeVioBaseEntity _cfgMenuNode)
            : base(_cfgMenuNode)
        { }

        /// <summary>
        /// Rückgabe des NodePictures.
        /// Aus dem Picture-Feld oder null
        /// </summary>
        public Image NodePicture
        {
            get
            {
                // The decoded image is cached, so the Picture bytes are decoded once until
                // UndoChanges clears the cache.
                if (_nodePicture == null)
                    _nodePicture = 
                        ImageUtil.GetImage(Picture);
                return _nodePicture;
            }
            set
            {
                // Setting this does not touch Picture, so the assigned image is not saved and is
                // lost again on UndoChanges.
                _nodePicture = value;
            }
        }

        public override bool UndoChanges()
        {
            // The cache is cleared before the base undo so that the next read decodes the restored
            // Picture bytes instead of returning the discarded image.
            _nodePicture = null;
            _image = null;
            bool ret = base.UndoChanges();
            // Bound views are told NodePicture changed, because the undo changes it without going
            // through its setter.
            propertyChanged("NodePicture", false);

            return ret;
        }

        /// <summary>
        /// Das Image des Nodes.
        /// Wenn kein Bild vergeben ist, da dann das Bild des Actions-Objektes
        /// </summary>
        public Image NodeImage
        {
            get
            {
                // The result is cached on first read and later changes to Picture or to the action
                // do not refresh it; only the setter and UndoChanges replace it.
                if (_image == null)
                {
                    // With no own picture the node falls back to the action's image, and stays
                    // null when there is no action either.
                    if (Picture == null)
                    {
                        if (CfgMenuActionObj != null)
                            _image = CfgMenuActionObj.Image;
                    }
                    else
                        _image = ImageUtil.GetImage(Picture, 21, 21);
                }

                return _image;
            }
            set
            {
                // Picture is written first so the stored bytes and the cached image stay in step.
                Picture = ImageUtil.GetBytes(value);
                _image = value;
            }
        }

        public string Text
        {
            get
            {
                // A leading "|" marks the title as a localization key; for example "|MenuFile" is
                // translated with the key "MenuFile".
                string text = TextNotLocalized;
                if (text != null && text.StartsWith("|"))
                    return BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization.LocalizationManager.Instance
                        .Translate(text.Remove(0, 1));
                else
                    return text;
            }
            set
            {
                TextNotLocalized = value;
            }
        }

        public string TextNotLocalized
        {
            get
            {
                // An empty title or one starting with "#" falls back to the action's title;
                // without an action the original Title, even null or "#...", is returned.
                if (string.IsNullOrEmpty(Title) || Title.StartsWith("#"))
                {
                    if (CfgMenuActionObj != null)
                        return CfgMenuActionObj.ActionTitle;
                }
                return Title;
            }
            set
            {
                Title = value;
            }
        }


        #region INode Members

        public INode Parent
        {
            get { return this.CfgMenuNodeObj; }
            // A parent that is not a CfgMenuNodeEntity becomes null, which detaches the node.
            set { this.CfgMenuNodeObj = value as CfgMenuNodeEntity; }
        }

        /// <summary>
        /// The key is the node ID in text form, so it is unique per node.
        /// </summary>
        public string Key
        {
            get { return this.CfgMenuNodeID.ToString(); }
        }

        public bool IsRootNode
        {
        	// A node counts as root only when it has no parent ID, whatever the parent object
        	// holds.
        	get { return this.ParentCfgMenuNodeID == null; }
        }

        // keine Spalte der Listen (Gruppen-Auswahl): die Bindung liest jede angebotene Eigenschaft
        [System.ComponentModel.Browsable(false)]
        public string AbsolutePath
        {
        	get { throw new Exception("The method or operation is not implemented."); }
        }
        
        /// <summary>
        /// Unlike NodeImage, this is not cached and ignores the action's image, decoding at 16 by
        /// 16 on each read.
        /// </summary>
        public Image Image
        {
        	get { return ImageUtil.GetImage(Picture, 16,16); }
        }


        /// <summary>
        /// Here the action's picture wins over the node's own one, the reverse of NodeImage, at 49
        /// by 49.
        /// </summary>
        public Image FormImage
        {
            get
            {
                if (CfgMenuActionObj != null && CfgMenuActionObj.Picture != null)
                    return ImageUtil.GetImage(CfgMenuActionObj.Picture, 49, 49);
                return ImageUtil.GetImage(Picture, 49, 49);
            }
        }

        /// <summary>
        /// Gibt das Bild zurück, das im Bild-Feld gepflegt ist. Ist da nichts 
        /// gepflegt  so im das Action-Bild zurück (wenn vorhanden).
        /// </summary>
        public Image PictureAsImage
        {
            get
            {
                // Decoded at full size on every read; the action's image is used only when the
                // node's own picture yields no image.
                Image image = ImageUtil.GetImage(Picture);
                if (image == null && CfgMenuActionObj != null)
                    image = CfgMenuActionObj.PictureAsImage;
                return image;
            }
        }

        public bool HasAction
        {
            get
            {
                // True whenever an action object is set, regardless of the action's content.
                return CfgMenuActionObj != null;
            }
        }

        #endregion

    }
}
