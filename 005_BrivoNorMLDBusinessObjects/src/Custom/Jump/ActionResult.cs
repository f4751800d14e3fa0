namespace BrivoNor.MLD.BusinessObjects.Custom.Jump
{
    /// <summary>
    /// Ergebnis einer Aktion in einem TestParameterResult (nur als Listenelement verwendet).
    /// </summary>
    public class ActionResult
    {
    }
}
