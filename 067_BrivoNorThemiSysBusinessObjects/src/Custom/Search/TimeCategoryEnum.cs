/*
 * Date comparison modes, from NotUsed (0) through Before and After to Exact (3).
 */
namespace BrivoNor.ThemiSys.BusinessObjects.Custom.Search
{
    public enum TimeCategoryEnum : int
    {
        NotUsed = 0,
        Before = 1,
        After = 2,
        Exact = 3
    }
}
