/*
 * Extends the object observer for Windows Forms data binding with a settable BindingSource, plus
 * operations that delete or copy the current item.
 */
#region Using Directives

using System;
using System.Windows.Forms;

#endregion
namespace BrivoNor.Businessobjects
{
    public interface IDataSourceObjectObserver : IObjectObserver, IDisposable
    {
        void DeleteCurrentItem();
        void CopyCurrentItem();
        //*********************************************
        //* Databindings
        //*********************************************
        BindingSource BindingSource
        {
            get;
            set;
        }
    }
}
