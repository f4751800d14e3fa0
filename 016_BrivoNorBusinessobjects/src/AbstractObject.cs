/*
 * Base for objects that announce property changes. The overridable propertyChanged and
 * raiseBeforePropertyChanged fire PropertyChanged and BeforePropertyChanged with the property name
 * and this object as sender. It also reads and writes public properties by name through
 * reflection, and copies every public readable and writable property between two objects of the
 * exact same type. Subscriber lists are not serialized, and helper methods remove all subscribers
 * or only those bound to one target instance.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using BrivoNor.Businessobjects.Exceptions;

namespace BrivoNor.Businessobjects
{
    [Serializable]
    public abstract class AbstractObject : INotifyPropertyChanged
    {
        /// <summary>
        /// Both handler lists are excluded from serialization, so deserialized objects start with
        /// no subscribers.
        /// </summary>
        [field: NonSerialized]
        private PropertyChangedEventHandler _propertyChanged;
        [field: NonSerialized]
        private PropertyChangedEventHandler _beforePropertyChanged;

        /// <summary>
        /// Iterates a snapshot from GetInvocationList, so removing handlers during the loop is
        /// allowed.
        /// </summary>
        public void RemoveAllSubscribersFromPropertyChanged()
        {
            if (_propertyChanged != null)
                foreach (var del in _propertyChanged.GetInvocationList())
                    PropertyChanged -= (PropertyChangedEventHandler)del;
        }

        /// <summary>
        /// Matches handlers by target instance; handlers for static methods match only a null
        /// destination.
        /// </summary>
        public void RemoveAllSubscribersFromPropertyChanged(object destination)
        {
            if (_propertyChanged != null)
                foreach (var del in _propertyChanged.GetInvocationList())
                    if (del.Target == destination)
                        PropertyChanged -= (PropertyChangedEventHandler)del;
        }

        public void RemoveAllSubscribersFromBeforePropertyChanged()
        {
            if (_beforePropertyChanged != null)
                foreach (var del in _beforePropertyChanged.GetInvocationList())
                    BeforePropertyChanged -= (PropertyChangedEventHandler)del;
        }

        public void RemoveAllSubscribersFromBeforePropertyChanged(object destination)
        {
            if (_beforePropertyChanged != null)
                foreach (var del in _beforePropertyChanged.GetInvocationList())
                    if (del.Target == destination)
                        BeforePropertyChanged -= (PropertyChangedEventHandler)del;
        }


        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -=  value; }
        }

        public event PropertyChangedEventHandler BeforePropertyChanged
        {
            add { _beforePropertyChanged += value; }
            remove { _beforePropertyChanged -= value; }
        }

        #endregion

        private void OnBeforePropertyChanged(string info)
        {
            if (_beforePropertyChanged != null)
                _beforePropertyChanged(this, new PropertyChangedEventArgs(info));
        }

        private void OnNotifyPropertyChanged(string info)
        {
            if (_propertyChanged != null)
                _propertyChanged(this, new PropertyChangedEventArgs(info));
        }

        /// <summary>
        /// Hook that AbstractBusinessObject constructors call while the state is Initialising.
        /// </summary>
        protected virtual void initialize()
        {
        }

        protected virtual void copyConstructorInitialize()
        {
        }

        protected internal virtual void OnAfterCopy()
        {
        }

        /// <summary>
        /// Ignores its argument and delegates to the parameterless hook.
        /// </summary>
        protected internal virtual void OnAfterCopy(AbstractObject abstractObject)
        {
            OnAfterCopy();
        }

        //Kopiert alle einfachen Propertys.
        public virtual void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // Requires an exact type match, so a subclass instance is rejected too. PrimaryKey is
            // skipped so the copy keeps its own key, and values are assigned as they are, so
            // reference-type properties end up shared.
            if (abstractBusinessObject.GetType() != GetType())
                throw new InvalidOperationException("Not allowed to copy from other type!!!");

            MethodInfo setter, getter;
            foreach (PropertyInfo prop in GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                if (!prop.Name.Equals("PrimaryKey"))
                {
                    setter = prop.GetSetMethod();
                    getter = prop.GetGetMethod();

                    if (setter != null && getter != null)
                    {
                        // Goes through the public setters, so any side effects in them run during
                        // the copy.
                        prop.SetValue(this, prop.GetValue(abstractBusinessObject, null), null);
                    }
                }
            }
        }

        protected virtual void propertyChanged(string info)
        {
            OnNotifyPropertyChanged(info);
        }

        protected virtual void raiseBeforePropertyChanged(string info)
        {
            OnBeforePropertyChanged(info);
        }

        /// <summary>
        /// Looks up a public property by exact name and throws PropertyNotFoundException instead of
        /// returning null when none exists.
        /// </summary>
        public virtual object GetPropertyValue(string propertyName)
        {
            Type type = GetType();

            PropertyInfo property = type.GetProperty(propertyName);

            if (property == null)
                throw new PropertyNotFoundException("Property '" + propertyName +
                    "'not found in Class '" + GetType().FullName + "'!");

            return property.GetValue(this, null);
        }

        /// <summary>
        /// Same lookup as GetPropertyValue; a value of the wrong type makes the reflection call
        /// throw.
        /// </summary>
        public virtual void SetPropertyValue(string propertyName, object value)
        {
            Type type = GetType();

            PropertyInfo property = type.GetProperty(propertyName);

            if (property == null)
                throw new PropertyNotFoundException("Property '" + propertyName +
                    "'not found in Class '" + GetType().FullName + "'!");

            property.SetValue(this, value, null);
        }
    }
}
