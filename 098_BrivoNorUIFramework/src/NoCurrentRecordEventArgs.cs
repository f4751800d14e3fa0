/*
 * Holds a BindingSource and a DetailObjectAction as event data; the constructor sets both, and the
 * read-write properties can replace them later.
 */
using System;
using System.Windows.Forms;

namespace BrivoNor.UIFramework
{
    public class NoCurrentRecordEventArgs: EventArgs
    {
        private BindingSource _bindingSource;
        private DetailObjectAction _detailObjectAction;

        public BindingSource BindingSource
        {
            get { return _bindingSource; }
            set { _bindingSource = value; }
        }
        public DetailObjectAction DetailObjectAction
        {
            get { return _detailObjectAction; }
            set { _detailObjectAction = value; }
        }

        /// <summary>
        /// Neither argument is checked, so either value may be stored as null.
        /// </summary>
        public NoCurrentRecordEventArgs(BindingSource bindingSource, DetailObjectAction detailObjectAction)
        {
            _bindingSource = bindingSource;
            _detailObjectAction = detailObjectAction;
        }
    }
}
