namespace BrivoNor.ThemiSys.BusinessObjects.Custom.Enums
{
    /// <summary>
    /// AddRights is 0 and is therefore the default value of this type.
    /// </summary>
    public enum RightsModificationTypeEnum
    {
        /// <summary>
        /// Rechte werden hinzugefügt
        /// </summary>
        AddRights = 0,

        /// <summary>
        /// Rechte werden komplett ersetzt
        /// </summary>
        ReplaceRights = 1
       
    }
}
