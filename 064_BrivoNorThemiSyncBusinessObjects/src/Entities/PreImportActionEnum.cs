namespace BrivoNor.ThemiSync.BusinessObjects.Entities
{
    /// <summary>
    /// Values of ThemiSync.PreImportAction: what happens to the local entities of a type before
    /// the import.
    /// </summary>
    public enum PreImportActionEnum : byte
    {
        IgnoreEntities = 0,
        DeleteAllLocalEntities = 1
    }
}
