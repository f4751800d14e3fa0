/*
 * Tracks running service operations process-wide through a lazily created singleton: callers
 * report each start and completion, which updates a counter and a list of live communication
 * objects and raises events. Each start raises ServiceOperationStarted then ServiceBusy; each
 * completion raises ServiceOperationCompleted and, once the counter is back at zero,
 * AllServiceOperationsCompleted. Starts and completions must be paired for IsBusy and the list to
 * stay accurate.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace BrivoNor.BusinessObjectsWcf {

    public class WcfServiceEnvironment {
        /// <summary>
        /// Volatile so the unlocked first null check in Instance sees a fully constructed object.
        /// </summary>
        private static volatile WcfServiceEnvironment _instance = null;
        private static object _syncObject = new object();
        private List<object> _connectionList = new List<object>();
        private bool _useOptimisticConcurrency = true;
        private int _currentServiceOperations = 0;

        private WcfServiceEnvironment() { }

        public static WcfServiceEnvironment Instance {
            get {
                // Double-checked locking: the lock is taken only until the instance exists, and
                // the second check stops two threads that both saw null from creating two
                // instances.
                if (WcfServiceEnvironment._instance == null) {
                    lock (WcfServiceEnvironment._syncObject) {
                        if (WcfServiceEnvironment._instance == null)
                            WcfServiceEnvironment._instance = new WcfServiceEnvironment();
                    }
                }
                return WcfServiceEnvironment._instance;
            }
        }

        public bool UseOptimisticConcurrency {
            get { return this._useOptimisticConcurrency; }
            set { this._useOptimisticConcurrency = value; }
        }

        public int CurrentServiceOperations {
            get { return this._currentServiceOperations; }
        }

        #region EventHook
        #region ServiceBusy
        public event EventHandler ServiceBusy;
        #endregion
        #region AllServiceOperationsCompleted
        public event EventHandler AllServiceOperationsCompleted;
        #endregion
        #region ServiceOperationStarted
        public event EventHandler<ServiceOperationEventArgs> ServiceOperationStarted;
        #endregion
        #region ServiceOperationCompleted
        public event EventHandler<ServiceOperationEventArgs> ServiceOperationCompleted;
        #endregion
        #endregion

        /// <summary>
        /// Copies under the lock, so the caller gets a snapshot that later starts and completions
        /// do not change.
        /// </summary>
        public List<object> GetCurrentCommunicationObjects() {
            List<object> result = new List<object>();
            lock (this) {
                result.AddRange(this._connectionList);
            }
            return result;
        }

        #region OnEvents
        protected void OnServiceOperationStarted(ServiceOperationEventArgs e) {
            if (ServiceOperationStarted != null)
                ServiceOperationStarted.Invoke(this, e);
            // Raised on every start, not only on the step from idle, so handlers may see it
            // repeatedly while already busy.
            OnServiceBusy();
        }

        protected void OnServiceOperationCompleted(ServiceOperationEventArgs e) {
            if (ServiceOperationCompleted != null)
                ServiceOperationCompleted.Invoke(this, e);
            // Read after the decrement in SetServiceOperationCompleted, so only the last of
            // several overlapping operations triggers the event.
            if (this._currentServiceOperations == 0)
                OnAllServiceOperationsCompleted();
        }

        protected void OnServiceBusy() {
            if (ServiceBusy != null)
                ServiceBusy.Invoke(this, new EventArgs());
        }

        protected void OnAllServiceOperationsCompleted() {
            if (AllServiceOperationsCompleted != null)
                AllServiceOperationsCompleted.Invoke(this, new EventArgs());
        }
        #endregion

        public void SetServiceOperationStarted(object communicationObject, string methodName, object userState) {
            // Counter, list and event raising happen inside one lock, so concurrent starts and
            // completions are applied and reported one at a time, with handlers running under the
            // lock.
            lock (this) {
                Interlocked.Increment(ref this._currentServiceOperations);
                this._connectionList.Add(communicationObject);
                ServiceOperationEventArgs e = new ServiceOperationEventArgs();
                e.CommunicationMethod = methodName;
                e.CommunicationObject = communicationObject;
                e.UserState = userState;
                OnServiceOperationStarted(e);
            }
        }

        public bool IsBusy {
            get { return this._currentServiceOperations > 0; }
        }

        public void AbortAllOperations() {
            throw new NotSupportedException();
        }

        public void SetServiceOperationCompleted(object communicationObject, string methodName, object userState) {
            lock (this) {
                Interlocked.Decrement(ref this._currentServiceOperations);
                // Removes only the first equal entry, so an object started twice stays listed
                // until its second completion; removing an object not listed does nothing.
                this._connectionList.Remove(communicationObject);
                ServiceOperationEventArgs e = new ServiceOperationEventArgs();
                e.CommunicationObject = communicationObject;
                e.CommunicationMethod = methodName;
                e.UserState = userState;
                OnServiceOperationCompleted(e);
            }
        }

    }
}
