/*
 * Five summary type names as string constants, so callers compare against one shared spelling.
 */
namespace BrivoNor.BelmeVioCore.BusinessObjects.Custom.Constants
{
    public class GFSummaryTypeKeyConstant
    {
        public const string AverageKey = "Average";
        public const string CountKey = "Count";
        public const string MaximumKey = "Maximum";
        public const string MinimumKey = "Minimum";
        public const string SumKey = "Sum";
    }
}
