/*
 * Carries one tap's TappingResultVO to subscribers of TappingAlgorithm.Tapped, which raises it on
 * a new thread.
 */
using System;

namespace ObraNex.MLD.DriverBase.AbstractAlgorithm.Container
{
    public class TappedEventArgs : EventArgs
    {
        private TappingResultVO _tappingResultObj;
        public TappingResultVO TappingResultObj
        {
            get { return _tappingResultObj; }
            set { _tappingResultObj = value; }
        }
    }



}
