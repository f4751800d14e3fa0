/*
 * Event data that carries a SignatureData object and a Canceled flag. The object is created new
 * for each instance and can be replaced, and the flag starts false until a handler sets it.
 */
using System;
using BrivoNor.DigitalSignature.DigiSigLibrary;

namespace BrivoNor.ThemiSys.ClientInterface {
    public class SignatureDataEventArgs : EventArgs {
        private SignatureData _signatureData = new SignatureData();
        private bool _canceled = false;

        public bool Canceled
        {
            get { return _canceled; }
            set { _canceled = value; }
        }

        public SignatureData SignatureData {
            get { return _signatureData; }
            set { _signatureData = value; }
        }
    }
}
