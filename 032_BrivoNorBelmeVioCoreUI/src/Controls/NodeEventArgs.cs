using System;
using BrivoNor.BelmeVioCore.BusinessObjects.Interfaces;

namespace BrivoNor.BelmeVioCore.UI.Controls
{
    /// <summary>
    /// Der im Baum gewählte Knoten (SelectionChanged des INodeUserControl).
    /// </summary>
    public class INodeEventArgs : EventArgs
    {
        private readonly INode _node;

        public INodeEventArgs(INode node)
        {
            _node = node;
        }

        public INode Node
        {
            get { return _node; }
        }
    }

    /// <summary>
    /// Fragt vor dem Verschieben eines Knotens (Drag and Drop), ob der gezogene Knoten auf den
    /// gefundenen Knoten verschoben werden darf. Ein Empfänger verbietet es mit IsChangeAble = false.
    /// </summary>
    public class IsSelectedDragAbleEventArgs : EventArgs
    {
        private readonly INode _selectedNode;
        private readonly INode _foundNode;
        private bool _isChangeAble = true;

        public IsSelectedDragAbleEventArgs(INode selectedNode, INode foundNode)
        {
            _selectedNode = selectedNode;
            _foundNode = foundNode;
        }

        public INode SelectedNode
        {
            get { return _selectedNode; }
        }

        public INode FoundNode
        {
            get { return _foundNode; }
        }

        public bool IsChangeAble
        {
            get { return _isChangeAble; }
            set { _isChangeAble = value; }
        }
    }

    /// <summary>
    /// Ein Knoten wurde im Baum verschoben und gespeichert: der Knoten und sein neuer Elternknoten.
    /// </summary>
    public class MenuTreeNodeChangedEventArgs : EventArgs
    {
        private INode _changedNode;
        private INode _parentNode;

        public INode ChangedNode
        {
            get { return _changedNode; }
            set { _changedNode = value; }
        }

        public INode ParentNode
        {
            get { return _parentNode; }
            set { _parentNode = value; }
        }
    }
}
