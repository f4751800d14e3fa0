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
        ReplaceRights = 1,

        /// <summary>
        /// Rechte werden nur hinzugefügt, wo sie noch nicht vorhanden sind
        /// </summary>
        AddRightsIfNotExistent = 2,

        /// <summary>
        /// Vererbung wird aufgehoben: der Ordner erhält zuerst die Rechte des nächsten Elternordners mit Rechten
        /// </summary>
        RemovalRight = 3
       
    }
}
