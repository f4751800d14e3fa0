/*
 * Bundles the two signals a worker thread waits on. An auto-reset event wakes one waiter per new
 * item and resets itself, while a manual-reset exit event stays set once raised. Both start
 * unsignalled.
 */
using System.Threading;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Custom
{
    public class ThreadSyncEvents
    {
        private EventWaitHandle _newItemEvent;
        private EventWaitHandle _exitThreadEvent;
        private WaitHandle[] _eventArray;

        public ThreadSyncEvents()
        {
            // Make sure we can sleep until we're needed
            _newItemEvent = new AutoResetEvent(false);
            _exitThreadEvent = new ManualResetEvent(false);

            // Create an array of events
            _eventArray = new WaitHandle[2];
            // WaitHandle.WaitAny on this array returns 0 for a new item and 1 for exit.
            _eventArray[0] = _newItemEvent;
            _eventArray[1] = _exitThreadEvent;
        }

        public EventWaitHandle ExitThreadEvent
        {
            get { return _exitThreadEvent; }
        }

        public EventWaitHandle NewItemEvent
        {
            get { return _newItemEvent; }
        }

        public WaitHandle[] EventArray
        {
            get { return _eventArray; }
        }
    }

}
