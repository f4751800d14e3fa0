/*
 * Extends INode for bound tree views with property-change notification, selection and check state,
 * and colour. It also adds a second parent link and an observable child collection.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;


namespace BrivoNor.Core.Interfaces.UI
{
    public interface ITreeViewItem : INode, INotifyPropertyChanged
    {
        int Color { get; set; }
        int ChildTreeViewItemCount { get; }
        ITreeViewItem ParentITreeViewItem { get; set; }
        ObservableCollection<ITreeViewItem> ChildITreeViewItemLst { get; }
        bool IsSelected { get; set; }
        bool IsChecked { get; set; }
        bool IsDepotType { get; }
    }
}
