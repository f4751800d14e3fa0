/*
 * Carries the communication object, method name and caller state that WcfServiceEnvironment hands
 * to its ServiceOperationStarted and ServiceOperationCompleted handlers.
 */
using System;

namespace BrivoNor.BusinessObjectsWcf {

    public class ServiceOperationEventArgs : EventArgs {
        /// <summary>
        /// Starts empty rather than null; the other two fields start null.
        /// </summary>
        private string _communicationMethod = "";
        private object _communicationObject;
        private object _userState;

        public object UserState {
            get { return this._userState; }
            set { this._userState = value; }
        }

        public string CommunicationMethod {
            get { return this._communicationMethod; }
            set { this._communicationMethod = value; }
        }

        public object CommunicationObject {
            get { return this._communicationObject; }
            set { this._communicationObject = value; }
        }
    }
}
