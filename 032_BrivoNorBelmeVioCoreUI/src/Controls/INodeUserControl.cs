using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using BrivoNor.BelmeVioCore.BusinessObjects.Interfaces;

namespace BrivoNor.BelmeVioCore.UI.Controls
{
    /// <summary>
    /// Baum (UltraTree) über einer Liste von INode-Objekten: baut die Knoten aus Parent und
    /// SequenceNumber auf, meldet die Auswahl (SelectionChanged), verschiebt Knoten per Drag and
    /// Drop, benennt um und ändert Bilder; Änderungen werden sofort gespeichert (SaveImmediatly).
    /// </summary>
    public class INodeUserControl : UserControl
    {
        public UltraTree ultraTree;

        private object _dataSource;
        private bool _allowRepositioning = true;
        private bool _createRootNode;
        private bool _expandAfterRebuild;
        private bool _openWithOneClick;
        private bool _outlookExpressStyle;
        private bool _rebuildTreeOnListChangedEvent;
        private bool _saveImmediatly = true;
        private TreeNodesCollection _currentParentNodes;

        public event EventHandler<INodeEventArgs> SelectionChanged;

        public INodeUserControl()
        {
            this.ultraTree = new UltraTree();
            ((ISupportInitialize)this.ultraTree).BeginInit();
            this.SuspendLayout();
            this.ultraTree.Dock = DockStyle.Fill;
            this.ultraTree.Name = "ultraTree";
            this.ultraTree.AllowDrop = true;
            this.ultraTree.HideSelection = false;
            this.ultraTree.SelectionDragStart += new EventHandler(this.ultraTree_SelectionDragStart);
            this.ultraTree.DragOver += new DragEventHandler(this.ultraTree_DragOver);
            this.ultraTree.DragDrop += new DragEventHandler(this.ultraTree_DragDrop);
            this.ultraTree.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.ultraTree_NodeMouseClick);
            this.ultraTree.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.ultraTree_NodeMouseDoubleClick);
            this.ultraTree.MouseUp += new MouseEventHandler(this.ultraTree_MouseUp);
            this.ultraTree.AfterLabelEdit += new NodeLabelEditEventHandler(this.ultraTree_AfterLabelEdit);
            this.Controls.Add(this.ultraTree);
            ((ISupportInitialize)this.ultraTree).EndInit();
            this.ResumeLayout(false);
        }

        #region Properties

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object DataSource
        {
            get { return _dataSource; }
            set
            {
                IBindingList oldList = _dataSource as IBindingList;
                if (oldList != null)
                {
                    oldList.ListChanged -= dataSource_ListChanged;
                }
                _dataSource = value;
                IBindingList newList = _dataSource as IBindingList;
                if (newList != null && _rebuildTreeOnListChangedEvent)
                {
                    newList.ListChanged += dataSource_ListChanged;
                }
                RebuildTree();
            }
        }

        public bool AllowRepositioning
        {
            get { return _allowRepositioning; }
            set { _allowRepositioning = value; }
        }

        public bool CreateRootNode
        {
            get { return _createRootNode; }
            set { _createRootNode = value; }
        }

        public bool ExpandAfterRebuild
        {
            get { return _expandAfterRebuild; }
            set { _expandAfterRebuild = value; }
        }

        public bool OpenWithOneClick
        {
            get { return _openWithOneClick; }
            set { _openWithOneClick = value; }
        }

        public bool OutlookExpressStyle
        {
            get { return _outlookExpressStyle; }
            set { _outlookExpressStyle = value; }
        }

        public bool RebuildTreeOnListChangedEvent
        {
            get { return _rebuildTreeOnListChangedEvent; }
            set { _rebuildTreeOnListChangedEvent = value; }
        }

        /// <summary>
        /// Unterklassen, die Änderungen an ihren Objekten selbst in den Baum übernehmen (statt ihn
        /// neu aufzubauen), melden hier true.
        /// </summary>
        protected virtual bool UseUpdateingMechanism
        {
            get { return false; }
        }

        public bool SaveImmediatly
        {
            get { return _saveImmediatly; }
            set { _saveImmediatly = value; }
        }

        public bool ShowRootLines
        {
            get { return ultraTree.ShowRootLines; }
            set { ultraTree.ShowRootLines = value; }
        }

        /// <summary>
        /// Der erste Knoten des Baums (nach dem Aufbau), null bei leerem Baum.
        /// </summary>
        [Browsable(false)]
        public INode RootNode
        {
            get { return ultraTree.Nodes.Count > 0 ? ultraTree.Nodes[0].Tag as INode : null; }
        }

        [Browsable(false)]
        public INode SelectedINode
        {
            get { return selectedNode != null ? selectedNode.Tag as INode : null; }
        }

        protected UltraTreeNode selectedNode
        {
            get { return ultraTree.SelectedNodes.Count > 0 ? ultraTree.SelectedNodes[0] : null; }
        }

        #endregion

        #region Aufbau

        public void RebuildTree()
        {
            buildTree();
            if (_expandAfterRebuild)
            {
                ExpandAll();
            }
        }

        public void ExpandAll()
        {
            ultraTree.ExpandAll();
        }

        /// <summary>
        /// Baut die Knoten aus der Datenquelle auf: Wurzeln sind Knoten ohne Elternknoten in der
        /// Liste; Geschwister nach SequenceNumber.
        /// </summary>
        protected virtual void buildTree()
        {
            ultraTree.BeginUpdate();
            try
            {
                ultraTree.Nodes.Clear();
                List<INode> all = new List<INode>();
                IEnumerable source = _dataSource as IEnumerable;
                if (source != null)
                {
                    foreach (object o in source)
                    {
                        INode n = o as INode;
                        if (n != null)
                        {
                            all.Add(n);
                        }
                    }
                }
                List<INode> roots = all.FindAll(delegate(INode n) { return n.Parent == null || !all.Exists(delegate(INode p) { return sameNode(p, n.Parent); }); });
                addNodes(roots, all, ultraTree.Nodes);
            }
            finally
            {
                ultraTree.EndUpdate();
            }
        }

        /// <summary>
        /// Derselbe Knoten: dasselbe Objekt oder derselbe Schlüssel (Key); Business-Objekte liefern
        /// ihren Parent oft als eigene, frisch geladene Instanz.
        /// </summary>
        private static bool sameNode(INode a, INode b)
        {
            return a == b || (a != null && b != null && a.Key != null && a.Key == b.Key);
        }

        private void addNodes(List<INode> nodes, List<INode> all, TreeNodesCollection target)
        {
            nodes.Sort(delegate(INode a, INode b) { return a.SequenceNumber.CompareTo(b.SequenceNumber); });
            foreach (INode node in nodes)
            {
                _currentParentNodes = target;
                TreeNodesCollection children = createUltraTreeNode(node);
                if (children == null)
                {
                    continue;
                }
                INode parent = node;
                addNodes(all.FindAll(delegate(INode n) { return sameNode(n.Parent, parent); }), all, children);
                if (node.IsExpanded && children.ParentNode != null)
                {
                    children.ParentNode.Expanded = true;
                }
            }
        }

        /// <summary>
        /// Legt den Baumknoten eines INode an und gibt die Sammlung für seine Kindknoten zurück;
        /// null lässt den Knoten (und seine Kinder) weg.
        /// </summary>
        protected virtual TreeNodesCollection createUltraTreeNode(INode node)
        {
            UltraTreeNode treeNode = newTreeNode(node);
            _currentParentNodes.Add(treeNode);
            return treeNode.Nodes;
        }

        private static UltraTreeNode newTreeNode(INode node)
        {
            UltraTreeNode treeNode = new UltraTreeNode(node.Key, node.Text);
            treeNode.Tag = node;
            if (node.NodeImage != null)
            {
                treeNode.LeftImages.Add(node.NodeImage);
            }
            return treeNode;
        }

        /// <summary>
        /// Fügt einen neuen Knoten an der Position seiner SequenceNumber ein und wählt ihn aus.
        /// </summary>
        protected virtual UltraTreeNode insertNode(INode node, TreeNodesCollection nodesCollection)
        {
            UltraTreeNode treeNode = newTreeNode(node);
            nodesCollection.Insert(getInsertPosition(nodesCollection, node), treeNode);
            ultraTree.SelectedNodes.Clear();
            treeNode.Selected = true;
            return treeNode;
        }

        protected virtual int getInsertPosition(TreeNodesCollection nodesCollection, INode node)
        {
            for (int i = 0; i < nodesCollection.Count; i++)
            {
                INode other = nodesCollection[i].Tag as INode;
                if (other != null && other.SequenceNumber > node.SequenceNumber)
                {
                    return i;
                }
            }
            return nodesCollection.Count;
        }

        /// <summary>
        /// Entfernt den Baumknoten mit allen Kindknoten aus der Anzeige.
        /// </summary>
        protected void deleteNodes(UltraTreeNode node)
        {
            node.Remove();
        }

        private void dataSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            RebuildTree();
        }

        #endregion

        #region Auswahl und Kontextmenü

        protected void onSelectionChanged(INode node)
        {
            EventHandler<INodeEventArgs> temp = SelectionChanged;
            if (temp != null)
            {
                temp(this, new INodeEventArgs(node));
            }
        }

        protected virtual void onItemDoubleClicked(INode iNode)
        {
            onSelectionChanged(iNode);
        }

        private void ultraTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            UltraTreeNode node = e.Node.Tag as UltraTreeNode;
            if (node == null)
            {
                return;
            }
            ultraTree.SelectedNodes.Clear();
            node.Selected = true;
            if (e.Button == MouseButtons.Left && _openWithOneClick)
            {
                onSelectionChanged(node.Tag as INode);
            }
        }

        private void ultraTree_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            UltraTreeNode node = e.Node.Tag as UltraTreeNode;
            if (node != null && e.Button == MouseButtons.Left && !_openWithOneClick)
            {
                onItemDoubleClicked(node.Tag as INode);
            }
        }

        private void ultraTree_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && selectedNode != null)
            {
                showMenuToolstrip(e);
            }
        }

        /// <summary>
        /// Zeigt das Kontextmenü des gewählten Knotens; die Basis hat keines.
        /// </summary>
        protected virtual void showMenuToolstrip(MouseEventArgs e)
        {
        }

        #endregion

        #region Umbenennen und Bilder

        protected virtual void startRename()
        {
            if (selectedNode == null)
            {
                return;
            }
            ultraTree.LabelEdit = true;
            TreeNode viewNode = findViewNode(selectedNode);
            if (viewNode != null)
            {
                viewNode.BeginEdit();
            }
        }

        private TreeNode findViewNode(UltraTreeNode node)
        {
            return findViewNode(node, ((TreeView)ultraTree).Nodes);
        }

        private static TreeNode findViewNode(UltraTreeNode node, TreeNodeCollection viewNodes)
        {
            foreach (TreeNode tn in viewNodes)
            {
                if (tn.Tag == node)
                {
                    return tn;
                }
                TreeNode found = findViewNode(node, tn.Nodes);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private void ultraTree_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            ultraTree.LabelEdit = false;
            UltraTreeNode node = e.Node.Tag as UltraTreeNode;
            if (e.Label == null || node == null)
            {
                return;
            }
            INode iNode = node.Tag as INode;
            if (iNode != null)
            {
                iNode.Text = e.Label;
                save(iNode);
            }
        }

        protected void changePicture(UltraTreeNode node)
        {
            INode iNode = node.Tag as INode;
            if (iNode != null && INodeHelper.ChangePicture(iNode))
            {
                node.LeftImages.Clear();
                node.LeftImages.Add(iNode.NodeImage);
                save(iNode);
            }
        }

        protected void deletePicture(UltraTreeNode node)
        {
            INode iNode = node.Tag as INode;
            if (iNode != null)
            {
                iNode.NodeImage = null;
                node.LeftImages.Clear();
                save(iNode);
            }
        }

        private void save(INode node)
        {
            if (_saveImmediatly)
            {
                node.Save();
            }
        }

        #endregion

        #region Drag and Drop

        protected virtual void ultraTree_SelectionDragStart(object sender, EventArgs e)
        {
            // AllowRepositioning betrifft nur die Reihenfolge unter Geschwistern (saveChanges): Verschieben in einen anderen Knoten geht immer
            if (selectedNode != null)
            {
                ultraTree.DoDragDrop(selectedNode, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Ein Knoten darf nicht auf sich selbst oder einen seiner Unterknoten gezogen werden.
        /// </summary>
        protected virtual bool isSelectedDragAble(UltraTreeNode selected, UltraTreeNode node)
        {
            for (UltraTreeNode n = node; n != null; n = n.Parent)
            {
                if (n == selected)
                {
                    return false;
                }
            }
            return true;
        }

        protected virtual DragDropEffects dragAllowedForOtherData(IDataObject iDataObject, UltraTreeNode node, int keyState)
        {
            return DragDropEffects.None;
        }

        protected virtual void otherDataDragDrop(object sender, IDataObject iDataObject, UltraTreeNode node)
        {
        }

        /// <summary>
        /// Fremde Daten (Dateien, Mails) wurden mit dieser Wirkung (Kopieren, Verschieben) auf den
        /// Knoten gezogen; ohne Überschreibung wie die Variante ohne Wirkung.
        /// </summary>
        protected virtual void otherDataDragDrop(object sender, IDataObject iDataObject, DragDropEffects effect, UltraTreeNode node)
        {
            otherDataDragDrop(sender, iDataObject, node);
        }

        private UltraTreeNode nodeAt(int x, int y)
        {
            Point p = ultraTree.PointToClient(new Point(x, y));
            return ultraTree.GetNodeFromPoint(p);
        }

        private void ultraTree_DragOver(object sender, DragEventArgs e)
        {
            UltraTreeNode target = nodeAt(e.X, e.Y);
            UltraTreeNode dragged = e.Data.GetData(typeof(UltraTreeNode)) as UltraTreeNode;
            if (dragged == null)
            {
                e.Effect = dragAllowedForOtherData(e.Data, target, e.KeyState);
                return;
            }
            e.Effect = target != null && isSelectedDragAble(dragged, target) ? DragDropEffects.Move : DragDropEffects.None;
        }

        private void ultraTree_DragDrop(object sender, DragEventArgs e)
        {
            UltraTreeNode target = nodeAt(e.X, e.Y);
            UltraTreeNode dragged = e.Data.GetData(typeof(UltraTreeNode)) as UltraTreeNode;
            if (dragged == null)
            {
                otherDataDragDrop(sender, e.Data, e.Effect, target);
                return;
            }
            if (target != null && isSelectedDragAble(dragged, target))
            {
                reposition(dragged, target);
            }
        }

        /// <summary>
        /// Hängt den gezogenen Knoten als letzten Kindknoten unter den Zielknoten.
        /// </summary>
        protected virtual void reposition(UltraTreeNode selectedNode, UltraTreeNode ultraTreeNode)
        {
            selectedNode.Remove();
            ultraTreeNode.Nodes.Add(selectedNode);
            saveChanges(selectedNode, ultraTreeNode, ultraTreeNode.Nodes.Count - 1);
        }

        /// <summary>
        /// Übernimmt die neue Position in die INode-Objekte: Elternknoten und die Reihenfolge der
        /// Geschwister (SequenceNumber), und speichert sie.
        /// </summary>
        protected virtual void saveChanges(UltraTreeNode nodeToChange, UltraTreeNode parentNode, int newIndex)
        {
            INode changed = nodeToChange.Tag as INode;
            if (changed == null)
            {
                return;
            }
            changed.Parent = parentNode != null ? parentNode.Tag as INode : null;
            TreeNodesCollection siblings = parentNode != null ? parentNode.Nodes : ultraTree.Nodes;
            for (int i = 0; i < siblings.Count; i++)
            {
                INode sibling = siblings[i].Tag as INode;
                if (sibling != null && ((_allowRepositioning && sibling.SequenceNumber != i) || sibling == changed))
                {
                    sibling.SequenceNumber = i;
                    save(sibling);
                }
            }
        }

        #endregion
    }
}
