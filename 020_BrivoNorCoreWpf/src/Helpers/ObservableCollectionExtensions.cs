using System.Collections.Generic;

// In the namespace of ObservableCollection itself, so that every view model and converter that
// uses the observable lists has these extensions without a further using.
namespace System.Collections.ObjectModel
{
    /// <summary>
    /// Turns query results into the observable lists that the views bind to.
    /// </summary>
    public static class ObservableCollectionExtensions
    {
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> source)
        {
            return new ObservableCollection<T>(source);
        }

        /// <summary>
        /// Adds the items one after the other (each raises its own change notification).
        /// </summary>
        public static void AddRange<T>(this ObservableCollection<T> collection, IEnumerable<T> items)
        {
            foreach (T item in items)
                collection.Add(item);
        }
    }
}
