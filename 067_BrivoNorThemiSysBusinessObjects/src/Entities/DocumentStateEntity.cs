/*
 * Concrete document-state entity. It passes every constructor straight through to
 * DocumentStateEntityBase and adds StateColor, which presents the stored integer Color as a
 * System.Drawing.Color.
 */
using System;
using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using System.Drawing;

namespace BrivoNor.ThemiSys.BusinessObjects.Entities
{
    /// <summary>Diese Objekte enthalten die darzustellenden Bereiche 
    /// von Dokumenten mit ihren jeweiligen Status.
    /// </summary>
    [Serializable()]
    public class DocumentStateEntity : DocumentStateEntityBase
    {   
        #region Constructors
        /// <summary>
        /// None of the constructors add behaviour; each forwards its arguments unchanged to the
        /// base class.
        /// </summary>
        public DocumentStateEntity()
            : base()
        { }

        public DocumentStateEntity(Database database)
            : base(database)
        { }

        public DocumentStateEntity(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        { }

        // Kopierkonstruktor für neue Objekte
        public DocumentStateEntity(Database database
                            , String name, String title, Int32 color, Byte[] picture, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
            : base(database
                            , name, title, color, picture, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        { }

        // Kopierkonstruktor für existierende Objekte
        public DocumentStateEntity(bool loadingFromDatabase, Database database
                            , Int32 documentStateID, String name, String title, Int32 color, Byte[] picture, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
            : base(loadingFromDatabase, database
                            , documentStateID, name, title, color, picture, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        { }

        public DocumentStateEntity(DmsBaseEntity _documentState)
            : base(_documentState)
        { }
        #endregion

        /// <summary>
        /// Erspart die doppelte Umrechnung und den ugly Casts.
        /// </summary>
        public System.Drawing.Color StateColor
        {
            // FromArgb reads the integer as 0xAARRGGBB and ToArgb packs it back the same way. For
            // example, Color.Red.ToArgb() gives -65536 (0xFFFF0000), and FromArgb(-65536) returns
            // alpha 255, red 255, green 0, blue 0. A stored value whose top byte is zero comes
            // back fully transparent. Setting goes through Color, so change events fire only when
            // the packed value differs.
            get { return System.Drawing.Color.FromArgb(Color); }
            set { Color = value.ToArgb(); }
        }

    }
}
