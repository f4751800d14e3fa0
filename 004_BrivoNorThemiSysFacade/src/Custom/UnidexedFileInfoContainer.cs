/*
 * Pairs a document version ID with the extension of its file.
 */
using System;

namespace BrivoNor.ThemiSys.Facade.Custom
{
    public class UnidexedFileInfoContainer
    {
        public Guid DocumentVersionID { get; set; }
        public string FileExtension { get; set; }
    }
}
