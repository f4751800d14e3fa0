/*
 * Document check state with explicit values: CheckedIn is 1, CheckedOut is 2.
 */
namespace BrivoNor.ThemiSys.BusinessObjects.Custom.Enums
{
    public enum DocumentStateEnum : int
    {
        CheckedIn = 1,
        CheckedOut = 2
    }
}
