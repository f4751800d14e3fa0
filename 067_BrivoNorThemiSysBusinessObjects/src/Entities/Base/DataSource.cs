namespace BrivoNor.ThemiSys.BusinessObjects.Entities.Base
{
    /// <summary>
    /// Schema names of the ThemiSys tables.
    /// </summary>
    public static class DataSource
    {
        public const string Dms = "Dms";
    }
}
