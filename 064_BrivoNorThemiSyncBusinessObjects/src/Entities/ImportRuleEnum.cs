namespace BrivoNor.ThemiSync.BusinessObjects.Entities
{
    /// <summary>
    /// Values of ThemiSync.ImportRule: who wins when an entity was changed on both replicas.
    /// </summary>
    public enum ImportRuleEnum : byte
    {
        SourceImportsAlways = 0,
        DestinationImportsAlways = 1,
        UserImports = 2
    }
}
