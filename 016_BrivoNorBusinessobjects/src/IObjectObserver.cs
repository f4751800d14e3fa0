using System;
using BrivoNor.Datenbank;

namespace BrivoNor.Businessobjects
{
    /// <summary>
    /// Interface for all Observers, who are able to save or undo business objects
    /// </summary>
    public interface IObjectObserver : IDisposable
    {
        #region UndoChanges
        /// <summary>
        /// Undoes the changes in the observer. If resetObserver is true, the observer
        /// cleans the list of Business objects to save.
        /// </summary>
        /// <param name="resetObserver">clean list of bos after undo?</param>
        void UndoChanges(bool resetObserver);
        /// <summary>
        /// Undoes the changes in the observer and the list of Business objects
        /// to save will not be cleaned.
        /// </summary>
        void UndoChanges();
        #endregion
        #region Save
        /// <summary>
        /// Saves all added Businessobjects and clears the Observer. If resetObserver is true, the observer
        /// cleans the list of Business objects to save.
        /// </summary>
        /// <param name="resetObserver">clean list of bos after save?</param>
        void Save(bool resetObserver);
        #endregion
        /// <summary>
        /// Activates the Change-Notification for the specified Businessobject.
        /// </summary>
        /// <param name="abstractBusinessObject"></param>
        void AddUntyped(AbstractBusinessObject abstractBusinessObject);
        /// <summary>
        /// Cleans the list of business objects to save.
        /// </summary>
        void Clear();
        //************************************************
        //*            Property-Management
        //************************************************
        /// <summary>
        /// The Count of the changed Business Objects inside this Observer
        /// </summary>
        int ChangedObjectsCount
        {
            // Counts only changed objects, so it can be lower than the number of objects added to
            // the observer.
            get;
        }
        /// <summary>
        /// Returns true if something is changed in one of the observed BOs
        /// </summary>
        bool IsSomethingChanged
        {
            // True when at least one observed object has changes, which matches
            // ChangedObjectsCount being greater than zero.
            get;
        }
        //************************************************
        //*                   EVENTS
        //************************************************
        event AbstractBusinessObject.BusinessObjectChangedHandler BusinessObjectChanged;
        /// <summary>
        /// Raised for each object whose edits are being undone.
        /// </summary>
        event AbstractBusinessObject.BusinessObjectChangedHandler UndoBusinessObject;
        /// <summary>
        /// Raised when the observer needs a Database, for example to save. Handlers supply it
        /// through the event args.
        /// </summary>
        event EventHandler<ObjectObserverGetDatabaseEventArgs> GetDatabase;
    }
}
