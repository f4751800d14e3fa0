/*
 * Finds one tap at a time in summed force samples using a state machine that advances across
 * repeated DoScan calls. It waits for force to rise above the upper threshold, then for it to fall
 * below the lower one, which marks measureStart. A later rise and fall then bound the tap. A
 * crossing counts only when the mean over the next meantime samples confirms it.
 * ScanerInfo.lastscanpos tells the caller where to resume, and ResetScaner must be called after
 * Tapfound before the next tap can be found.
 */
namespace ObraNex.MLD.DriverBase.Tools
{
    public class TappingScaner
    {
        public enum ScanerStateType { ready, underFmin, TPonPlattform, waitPosTrigger, waitnegtrigger, Tapfound, finished };
        private ScanerStateType scanState;
        public struct ScanParamType
        {
            public long meantime;
        }
        /// <summary>
        /// Absolute sample positions; count holds the taps found since construction, and tTaped
        /// always equals tnegtrigger.
        /// </summary>
        public struct ScanerInfoType
        {
            public long lastscanpos;
            public int count;
            public long measureStart;
            public long tpostrigger;
            public long tnegtrigger;
            public long tTaped;

        }
        private ScanParamType scanParam;
        private ScanerInfoType scanInfo;

        /// <summary>
        /// Lower and upper force thresholds: 100 and 200 until the write-only Fmin and FAusl
        /// setters replace them.
        /// </summary>
        private double fmin;
        private double fausl;
        public TappingScaner()
        {
            scanState = ScanerStateType.ready;
            initTapScanParam();
            initScanerInfo();
            fmin = 100;
            fausl = 200;

        }
        private void initTapScanParam()
        {
            scanParam.meantime = 20;
        }
        public ScanParamType ScanParam
        {
            get { return scanParam; }
            // A meantime of zero or less is replaced by 20, so the confirmation window always
            // holds samples.
            set
            {
                if (value.meantime > 0)
                {
                    scanParam.meantime = value.meantime;
                }
                else
                {
                    scanParam.meantime = 20;
                }
            }
        }
        private void initScanerInfo()
        {
            scanInfo.lastscanpos = 0;
            scanInfo.count = 0;
            scanInfo.measureStart = 0;
            scanInfo.tpostrigger = 0;
            scanInfo.tnegtrigger = 0;
            scanInfo.tTaped = 0;
        }
        public ScanerInfoType ScanerInfo
        {
            // ScanerInfoType is a struct, so the getter returns a copy; changing its fields has no
            // effect unless the whole value is assigned back.
            get { return scanInfo; }
            set { scanInfo = value; }
        }
        public void SetScanPos(long pos)
        {
            if (pos > 0)
            {
                this.scanInfo.lastscanpos = pos;
            }
        }
        public double Fmin
        {
            set
            {
                fmin = value;
            }
        }
        public double FAusl
        {
            set
            {
                fausl = value;
            }
        }
        /// <summary>
        /// Goes to waitPosTrigger rather than ready, so the next tap search skips the first rise
        /// and drop; measureStart and count are kept.
        /// </summary>
        public ScanerStateType ResetScaner()
        {
            scanState = ScanerStateType.waitPosTrigger;
            return scanState;
        }
        public ScanerStateType InitScaner()
        {
            scanState = ScanerStateType.ready;
            return scanState;
        }
        public ScanerStateType DoScan(double[] Force, long from)
        {
            long n;
            // A null block, negative offset or block shorter than meantime leaves the state
            // unchanged, but only the short block still advances lastscanpos to from.
            if (scanState == ScanerStateType.finished) return scanState;
            if (Force == null) return scanState;
            if (from < 0) return scanState;
            if (from > scanInfo.lastscanpos) scanInfo.lastscanpos = from;
            if ((int)Force.Length < scanParam.meantime) return scanState;


            if (scanState == ScanerStateType.ready)
            {
                scanState = ScanerStateType.underFmin;
            }
            // n carries over from one state's block to the next, so a single call can pass through
            // several states.
            n = 0;


            double avg;
            double min;
            double max;
            if (scanState == ScanerStateType.underFmin)
            {
                while (n < Force.Length)
                {
                    if (Force[n] >= fausl) break;
                    n++;
                }
                // lastscanpos first points at the crossing, so if the confirmation window does not
                // fit in this block the next call starts there again.
                scanInfo.lastscanpos = from + n;
                if (n == Force.Length) return scanState;
                if ((n + scanParam.meantime) >= Force.Length) return scanState;
                // Once the window fits, lastscanpos moves past it; if the mean does not confirm,
                // the state stays and the next call resumes after the window.
                this.scanInfo.lastscanpos = n + scanParam.meantime + from;
                ArrayTool.CalcMean(Force, n, (n + scanParam.meantime), out avg, out min, out max);
                if (avg > fausl)
                {
                    scanState = ScanerStateType.TPonPlattform;
                }

            }
            if (scanState == ScanerStateType.TPonPlattform)
            {
                while (n < Force.Length)
                {
                    if (Force[n] <= fmin) break;
                    n++;
                }
                scanInfo.lastscanpos = from + n;
                if ((n + scanParam.meantime) >= Force.Length) return scanState;
                this.scanInfo.lastscanpos = n + scanParam.meantime + from;
                ArrayTool.CalcMean(Force, n, (n + scanParam.meantime), out avg, out min, out max);
                if (avg < fmin)
                {
                    scanState = ScanerStateType.waitPosTrigger;
                    this.scanInfo.measureStart = from + n;
                }
            }
            if (scanState == ScanerStateType.waitPosTrigger)
            {
                while (n < Force.Length)
                {
                    if (Force[n] >= fausl) break;
                    n++;
                }
                scanInfo.lastscanpos = from + n;
                if (n == Force.Length) return scanState;
                if ((n + scanParam.meantime) >= Force.Length) return scanState;
                scanInfo.lastscanpos = n + scanParam.meantime + from;
                ArrayTool.CalcMean(Force, n, (n + scanParam.meantime), out avg, out min, out max);
                if (avg > fausl)
                {
                    scanState = ScanerStateType.waitnegtrigger;
                    // tpostrigger is the first sample at or above fausl, not the end of the
                    // window.
                    this.scanInfo.tpostrigger = n + from;
                }
            }
            if (scanState == ScanerStateType.waitnegtrigger)
            {
                while (n < Force.Length)
                {
                    if (Force[n] <= fmin) break;
                    n++;
                }
                scanInfo.lastscanpos = from + n;
                if (n == Force.Length) return scanState;
                if ((n + scanParam.meantime) >= Force.Length) return scanState;
                scanInfo.lastscanpos = n + scanParam.meantime + from;
                ArrayTool.CalcMean(Force, n, (n + scanParam.meantime), out avg, out min, out max);
                // A confirmed fall completes the tap: tnegtrigger stores the crossing and count
                // grows by one. After that, DoScan returns Tapfound until ResetScaner.
                if (avg < fmin)
                {
                    scanState = ScanerStateType.Tapfound;
                    this.scanInfo.tnegtrigger = n + from;
                    this.scanInfo.tTaped = n + from;
                    scanInfo.count++;
                }

            }
            return scanState;
        }
    }
}
