using System;
using BrivoNor.ThemiSys.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.BusinessObjects.Custom
{
    /// <summary>
    ///     Describes the archived <see cref="DocumentVersionEntity" />.
    /// </summary>
    public class NewFileVersionArchivedEventArgs : EventArgs
    {
        /// <summary>
        /// Mutable through the setter, so handlers can replace the version that later handlers or
        /// the raiser see.
        /// </summary>
        private DocumentVersionEntity _archivedDocumentVersion;

        /// <summary>
        ///     Initializes a new instance of the <see cref="NewFileVersionArchivedEventArgs" /> class.
        /// </summary>
        /// <param name="archivedDocumentVersion">The archived document version.</param>
        public NewFileVersionArchivedEventArgs(DocumentVersionEntity archivedDocumentVersion)
        {
            _archivedDocumentVersion = archivedDocumentVersion;
        }

        /// <summary>
        ///     Gets or sets the archived document version.
        /// </summary>
        public DocumentVersionEntity ArchivedDocumentVersion {
            get {
                return _archivedDocumentVersion;
            }
            set {
                _archivedDocumentVersion = value;
            }
        }
    }
}
