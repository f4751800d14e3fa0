using System;
using System.ComponentModel;

namespace BrivoNor.Core.Wpf.Helpers
{
    /// <summary>
    /// Wraps an item of a list with a check mark (IsSelected) that a view can bind to, e.g. the
    /// category filters of a chooser. OnSelectAction / OnDeselectAction run when the mark is set
    /// or cleared.
    /// </summary>
    public class Selectable<T> : INotifyPropertyChanged
    {
        private T _value;
        private bool _isSelected;

        public event PropertyChangedEventHandler PropertyChanged;

        public Selectable(T value, bool isSelected = false)
        {
            _value = value;
            _isSelected = isSelected;
        }

        public Action OnSelectAction { get; set; }

        public Action OnDeselectAction { get; set; }

        public T Value
        {
            get { return _value; }
            set
            {
                _value = value;
                OnPropertyChanged("Value");
            }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (_isSelected == value)
                    return;
                _isSelected = value;
                OnPropertyChanged("IsSelected");
                Action action = _isSelected ? OnSelectAction : OnDeselectAction;
                if (action != null)
                    action();
            }
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
