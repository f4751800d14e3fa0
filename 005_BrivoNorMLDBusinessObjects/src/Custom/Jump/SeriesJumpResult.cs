/*
 * Carries a TimeSequenceFrom to TimeSequenceTo window, a target string and four nullable double
 * values.
 */
using System;
using System.Diagnostics.Contracts;
using System.Diagnostics.CodeAnalysis;

namespace BrivoNor.MLD.BusinessObjects.Custom.Jump {
    public class SeriesJumpResult{
        public int TimeSequenceFrom { get; set; }
        public int TimeSequenceTo { get; set; }
        public string TargetString { get; set; }
        /// <summary>
        /// Built on every read from the two bounds; for example, 0 and 5 give "0-5s". The code does
        /// not check that From is below To.
        /// </summary>
        public string TimeSequenceString { get {
            return TimeSequenceFrom + "-" + TimeSequenceTo + "s";
        }}
        public Double? pPos_relPerson { get; set; }
        public Double? pPos_Ref { get; set; }
        public Double? percentToPPos_RelPerson { get; set; }
        public Double? percentToPPos_RelReference { get; set; }
    }
}
