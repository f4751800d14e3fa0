/*
 * Database state with explicit values: Active is 1, Inactive is 2.
 */
namespace BrivoNor.ThemiSys.BusinessObjects.Custom.Enums
{
    public enum DatabaseStateEnum : int
    {
        Active = 1,
        Inactive = 2
    }
}
