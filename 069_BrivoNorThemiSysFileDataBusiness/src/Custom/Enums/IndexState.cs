/*
 * Byte-valued states stored with a document file's extracted text to record its indexing outcome.
 */
namespace BrivoNor.ThemiSys.FileDataBusinessObjects.Custom.Enums
{
    public enum IndexState : byte
    {
        NotIndexed = 0,
        UnkownError = 1,
        Error = 2,
        NotSupported = 3,
        MODINotInstalled = 4,
        SuccessfulIndexed = 5,
    }
}
