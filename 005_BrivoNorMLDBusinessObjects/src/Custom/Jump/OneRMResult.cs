/*
 * Pairs an integer Angle with two nullable float estimates, either of which may stay null.
 */
using System;
namespace BrivoNor.MLD.BusinessObjects.Custom.Jump {
    public class OneRMResult {
        public Int32 Angle { get; set; }
        public float? OneRMEstimate { get; set; }
        public float? OneRMEstimateOf80Percent { get; set; }
    }
}
