/*
 * Turns a ListBox into a checkbox list that keeps a separate collection in step with which items
 * are checked. Setting ListItemsSource wraps each source object in a CheckedListHelper, and the
 * wrapped collection becomes the real ItemsSource. Setting SelectedListItems subscribes to that
 * collection's change notifications and recomputes every helper's Checked flag. Toggling a
 * helper's Checked flows the other way, adding or removing its object in the SelectedListItems
 * list through the dispatcher. The currentCollection field is the shared state that links both
 * directions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace BrivoNor.Core.Wpf.Controls
{
    public class CheckedListBox : ListBox
    {
        #region Dependency Properties

        /// <summary>
        /// Holds the collection of checked objects, and its change callback moves the collection
        /// listener to the new value. A value is only tracked if it implements
        /// INotifyCollectionChanged. It must also be an IList for checkbox clicks to write back
        /// into it.
        /// </summary>
        public static readonly DependencyProperty SelectedListItemsProperty =
DependencyProperty.Register("SelectedListItems", typeof(IEnumerable), typeof(CheckedListBox),
new PropertyMetadata(new PropertyChangedCallback(SelectedListItemsChanged)));

        public IEnumerable ListItemsSource
        {
            get
            {
                return (IEnumerable)GetValue(ListItemsSourceProperty);
            }
            set { SetValue(ListItemsSourceProperty, value); }
        }

        /// <summary>
        /// Each change replaces ItemsSource with fresh wrappers that start unchecked. They are only
        /// synced with SelectedListItems when that collection next raises CollectionChanged or is
        /// reassigned. A null or non-enumerable value leaves the current items in place.
        /// </summary>
        public static readonly DependencyProperty ListItemsSourceProperty =
DependencyProperty.Register("ListItemsSource", typeof(IEnumerable), typeof(CheckedListBox),
new PropertyMetadata(new PropertyChangedCallback(ListItemsSourceChanged)));

        public IEnumerable SelectedListItems
        {
            get
            {
                return (IEnumerable)GetValue(SelectedListItemsProperty);
            }
            set { SetValue(SelectedListItemsProperty, value); }
        }

        /// <summary>
        /// The SelectedListItems value last passed to RegisterListener, kept so its
        /// CollectionChanged handler can be detached on the next change. It is null when the value
        /// does not raise change notifications.
        /// </summary>
        private System.Collections.Specialized.INotifyCollectionChanged currentCollection = null;

        #endregion

        /// <summary>
        /// Pairs one source object with a checked flag and raises PropertyChanged when the flag
        /// actually changes. The owning list box listens to that event.
        /// </summary>
        public class CheckedListHelper : System.ComponentModel.INotifyPropertyChanged
        {
            #region private Properties

            private bool _checked = false;
            private object _objectToBind = null;

            #endregion

            public CheckedListHelper(object otb)
            {
                _objectToBind = otb;
            }

            #region Public Properties

            public object ObjectToBind
            {
                get { return _objectToBind; }
                set { _objectToBind = value; }
            }

            public bool Checked
            {
                get
                {
                    return _checked;
                }
                set
                {
                    // Assigning the current value raises nothing. This stops the resync pass in
                    // currentCollection_CollectionChanged from echoing unchanged flags back into
                    // SelectedListItems, so the two directions do not loop.
                    if (_checked != value)
                    {
                        _checked = value;
                        OnPropertyChanged("Checked");
                    }
                }
            }

            #endregion

            #region INotifyPropertyChanged Members

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            #endregion

            protected void OnPropertyChanged(string propertyName)
            {
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public CheckedListBox()
        {
        }

        #region Methods

        /// <summary>
        /// Listens for changes to a named property on element by binding it to an attached property
        /// whose metadata carries callback. The attached property's name is built from propertyName
        /// and registered anew on each call.
        /// </summary>
        public void RegisterForNotification(string propertyName, System.Windows.FrameworkElement element, PropertyChangedCallback callback)
        {
            //Bind to a dependency property
            Binding b = new Binding(propertyName)
            {
                Source = element
            };
            DependencyProperty prop = DependencyProperty.RegisterAttached("ListenAttached" + propertyName, typeof(object), typeof(UserControl), new PropertyMetadata(callback));
            element.SetBinding(prop, b);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Property-changed callback for SelectedListItems that hands the new value to
        /// RegisterListener.
        /// </summary>
        private static void SelectedListItemsChanged(object sender, DependencyPropertyChangedEventArgs args)
        {
            CheckedListBox chklb = sender as CheckedListBox;
            chklb.RegisterListener(args.NewValue);
        }

        private static void ListItemsSourceChanged(object sender, DependencyPropertyChangedEventArgs args)
        {
            CheckedListBox chklb = sender as CheckedListBox;
            chklb.SetItemsSource(args.NewValue);
        }

        /// <summary>
        /// Wraps each object of the new source, in order, in a CheckedListHelper subscribed to
        /// check_PropertyChanged, then installs the resulting ObservableCollection as ItemsSource.
        /// For example, a source of three strings yields three unchecked helpers.
        /// </summary>
        private void SetItemsSource(object itemsource)
        {
            IEnumerable newItemsSource = itemsource as IEnumerable;
            if (newItemsSource == null)
                return;

            System.Collections.ObjectModel.ObservableCollection<CheckedListHelper> oc = new System.Collections.ObjectModel.ObservableCollection<CheckedListHelper>();
            CheckedListHelper clh;
            foreach (Object o in newItemsSource)
            {
                clh = new CheckedListHelper(o);
                clh.PropertyChanged += check_PropertyChanged;
                oc.Add(clh);
            }
            this.ItemsSource = oc;
        }

        /// <summary>
        /// Writes one helper's state back into SelectedListItems. A checked object is added only if
        /// absent and an unchecked one removed only if present, so repeats never create duplicates.
        /// The list is captured now but edited later via Dispatcher.BeginInvoke, outside the
        /// PropertyChanged notification.
        /// </summary>
        private void check_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            CheckedListHelper chk = sender as CheckedListHelper;
            System.Collections.IList icoll = currentCollection as System.Collections.IList;
            if (icoll == null)
                return;
            Dispatcher.BeginInvoke((Action)(() =>
            {
                if (chk.Checked)
                {
                    if (!icoll.Contains(chk.ObjectToBind))
                        icoll.Add(chk.ObjectToBind);
                }
                else
                {
                    if (icoll.Contains(chk.ObjectToBind))
                        icoll.Remove(chk.ObjectToBind);
                }
            }));
        }

        /// <summary>
        /// Moves the CollectionChanged subscription from the previous collection to the new one, so
        /// an old collection no longer drives this control. It then runs a Reset pass at once so
        /// the checks match the new collection immediately.
        /// </summary>
        private void RegisterListener(object collectionObject)
        {
            if (currentCollection != null)
            {
                currentCollection.CollectionChanged -= currentCollection_CollectionChanged;
            }

            currentCollection = collectionObject as System.Collections.Specialized.INotifyCollectionChanged;
            if (currentCollection != null)
            {
                currentCollection.CollectionChanged += currentCollection_CollectionChanged;
                //and do initial update
                currentCollection_CollectionChanged(this, new System.Collections.Specialized.NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Reset));
            }
        }

        /// <summary>
        /// Recomputes every helper's Checked from scratch, whatever the event's action. A helper is
        /// checked only when its object appears in currentCollection, compared by reference. The
        /// inner scan runs once per item, so 10 items against 4 selections costs up to 40
        /// comparisons. It returns early when no ItemsSource is set.
        /// </summary>
        private void currentCollection_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.ItemsSource == null)
                return;
            foreach (CheckedListHelper lb in this.ItemsSource)
            {
                bool shouldBeChecked = false;
                foreach (object o in (IEnumerable)currentCollection)
                {
                    if (lb.ObjectToBind == o)
                    {
                        shouldBeChecked = true;
                        break;
                    }
                }
                lb.Checked = shouldBeChecked;
            }
        }

        #endregion
    }
}
