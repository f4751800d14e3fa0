// Stand-in for Infragistics.Win.UltraWinTree (UltraTree): a WinForms TreeView that shows the
// UltraTreeNodes of its Nodes collection and raises the select/expand events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinTree
{
    /// <summary>
    /// Mirrors every UltraTreeNode into a WinForms TreeNode whose Tag points back to it, so the
    /// TreeView does the showing, expanding and selecting. Each TreeNodesCollection keeps its own
    /// list beside the WinForms one, and the tree turns TreeView select, expand and drag notices
    /// into the Infragistics-style events.
    /// </summary>
    public enum SortType { Default, None, Ascending, Descending }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ShowExpansionIndicator { Default, Always, Never, CheckOnExpand, CheckOnDisplay }
    public enum UltraTreeDisplayStyle { Default, Standard, WindowsVista }

    /// <summary>Settings of the tree or one node.</summary>
    public class Override
    {
        public AppearanceBase NodeAppearance { get; set; } = new Infragistics.Win.Appearance();
        public AppearanceBase ExpandedNodeAppearance { get; set; } = new Infragistics.Win.Appearance();
        public AppearanceBase SelectedNodeAppearance { get; set; } = new Infragistics.Win.Appearance();
        /// <summary>
        /// Sort is only stored and nothing here orders the nodes, whereas the library sorts them by
        /// it.
        /// </summary>
        public SortType Sort { get; set; }
        public ShowExpansionIndicator ShowExpansionIndicator { get; set; }
        public Size ImageSize { get; set; }
    }
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }

    /// <summary>A node: its WinForms TreeNode is shown by the owning tree.</summary>
    public class UltraTreeNode
    {
        internal readonly TreeNode ViewNode;
        public UltraTreeNode() : this(null, null) { }
        public UltraTreeNode(string key) : this(key, key) { }
        public UltraTreeNode(string key, string text)
        {
            ViewNode = new TreeNode(text ?? "") { Tag = this };
            Key = key;
            Nodes = new TreeNodesCollection(ViewNode.Nodes, this);
        }
        public string Key { get; set; }
        public string Text { get { return ViewNode.Text; } set { ViewNode.Text = value; } }
        public object Tag { get; set; }
        public TreeNodesCollection Nodes { get; }
        public UltraTreeNode Parent { get { return ViewNode.Parent?.Tag as UltraTreeNode; } }
        public UltraTree Control { get { return ViewNode.TreeView as UltraTree; } }
        public int Index { get { return ViewNode.Index; } }
        public int Level { get { return ViewNode.Level; } }
        /// <summary>
        /// Visible and Enabled are only stored and change nothing on screen, unlike the library,
        /// which does not show a node whose Visible is false.
        /// </summary>
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool HasNodes { get { return Nodes.Count > 0; } }
        public Override Override { get; } = new Override();
        public AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
        public List<object> LeftImages { get; } = new List<object>();
        public string FullPath { get { return ViewNode.FullPath; } }
        public bool Expanded { get { return ViewNode.IsExpanded; } set { if (value) ViewNode.Expand(); else ViewNode.Collapse(); } }
        public bool Selected
        {
            get { return ViewNode.TreeView != null && ViewNode.TreeView.SelectedNode == ViewNode; }
            set { if (ViewNode.TreeView != null) { if (value) ViewNode.TreeView.SelectedNode = ViewNode; else if (ViewNode.TreeView.SelectedNode == ViewNode) ViewNode.TreeView.SelectedNode = null; } }
        }
        public bool IsActive { get { return Selected; } }
        public bool IsEditing { get { return ViewNode.IsEditing; } }
        public UltraTreeNode RootNode { get { UltraTreeNode n = this; while (n.Parent != null) n = n.Parent; return n; } }
        public void Remove() { ViewNode.Remove(); ParentNodes?.RemoveOnly(this); }
        internal TreeNodesCollection ParentNodes { get; set; }
        public void ExpandAll() { ViewNode.ExpandAll(); }
        public void CollapseAll() { ViewNode.Collapse(false); }
        public void BringIntoView() { ViewNode.EnsureVisible(); }
        /// <summary>
        /// forceToTop is ignored: the node is scrolled only as far as needed to be seen, not to the
        /// top as in the library.
        /// </summary>
        public void BringIntoView(bool forceToTop) { ViewNode.EnsureVisible(); }
        public override string ToString() { return Text; }
    }

    /// <summary>The nodes of the tree or of a node, mirrored into the WinForms node collection.</summary>
    public class TreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        private readonly TreeNodeCollection view;
        private readonly List<UltraTreeNode> nodes = new List<UltraTreeNode>();
        internal TreeNodesCollection(TreeNodeCollection view, UltraTreeNode parent) { this.view = view; ParentNode = parent; }
        public UltraTreeNode ParentNode { get; }
        public int Count { get { return nodes.Count; } }
        public UltraTreeNode this[int index] { get { return nodes[index]; } }
        public UltraTreeNode this[string key] { get { return nodes.FirstOrDefault(n => n.Key == key); } }
        public UltraTreeNode Add() { return Add(new UltraTreeNode()); }
        public UltraTreeNode Add(string key) { return Add(new UltraTreeNode(key)); }
        public UltraTreeNode Add(string key, string text) { return Add(new UltraTreeNode(key, text)); }
        public UltraTreeNode Add(UltraTreeNode node) { node.ParentNodes = this; nodes.Add(node); view.Add(node.ViewNode); return node; }
        public void AddRange(UltraTreeNode[] nodes) { foreach (var n in nodes) Add(n); }
        public UltraTreeNode Insert(int index, UltraTreeNode node) { node.ParentNodes = this; nodes.Insert(index, node); view.Insert(index, node.ViewNode); return node; }
        public UltraTreeNode Insert(int index, string key, string text) { return Insert(index, new UltraTreeNode(key, text)); }
        public void Remove(UltraTreeNode node) { nodes.Remove(node); node.ViewNode.Remove(); }
        internal void RemoveOnly(UltraTreeNode node) { nodes.Remove(node); }
        public void RemoveAt(int index) { Remove(nodes[index]); }
        public void Clear() { nodes.Clear(); view.Clear(); }
        public bool Exists(string key) { return nodes.Any(n => n.Key == key); }
        public int IndexOf(UltraTreeNode node) { return nodes.IndexOf(node); }
        public bool Contains(UltraTreeNode node) { return nodes.Contains(node); }
        public UltraTreeNode[] All { get { return nodes.ToArray(); } }
        public IEnumerator<UltraTreeNode> GetEnumerator() { return nodes.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class SelectedNodesCollection : List<UltraTreeNode>
    {
        public UltraTreeNode[] All { get { return ToArray(); } }
    }

    /// <summary>The tree: a WinForms TreeView.</summary>
    public class UltraTree : TreeView, ISupportInitialize
    {
        public UltraTree()
        {
            Nodes = new TreeNodesCollection(base.Nodes, null);
            HideSelection = false;
        }
        public new TreeNodesCollection Nodes { get; }
        public TreeEventManager EventManager { get; } = new TreeEventManager();
        public Override Override { get; set; } = new Override();
        public AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
        public new UIElementBorderStyle BorderStyle { get; set; }
        public Size LeftImagesSize { get; set; }
        public new bool ShowLines { get { return base.ShowLines; } set { base.ShowLines = value; } }
        public new bool ShowRootLines { get { return base.ShowRootLines; } set { base.ShowRootLines = value; } }
        public ScrollBounds ScrollBounds { get; set; }
        public UltraTreeDisplayStyle DisplayStyle { get; set; }
        public bool UseAppStyling { get; set; }
        public bool UseOsThemes { get; set; }
        public TextRenderingMode TextRenderingMode { get; set; }
        public IUIElementDrawFilter DrawFilter { get; set; }
        public IUIElementCreationFilter CreationFilter { get; set; }
        public UIElement UIElement { get { return new UIElement { Control = this, Rect = ClientRectangle }; } }
        public UltraTreeNode ActiveNode { get { return base.SelectedNode?.Tag as UltraTreeNode; } set { base.SelectedNode = value?.ViewNode; } }
        /// <summary>
        /// Holds at most the one WinForms selected node, so Extended selection types never yield
        /// several nodes here as they can in the library.
        /// </summary>
        public SelectedNodesCollection SelectedNodes
        {
            get { var s = new SelectedNodesCollection(); if (base.SelectedNode?.Tag is UltraTreeNode n) s.Add(n); return s; }
        }
        public UltraTreeNode GetNodeFromPoint(Point point) { return GetNodeAt(point)?.Tag as UltraTreeNode; }
        public UltraTreeNode GetNodeFromPoint(int x, int y) { return GetNodeAt(x, y)?.Tag as UltraTreeNode; }
        public UltraTreeNode GetNodeByKey(string key)
        {
            foreach (var n in AllNodes(Nodes)) if (n.Key == key) return n;
            return null;
        }
        private static IEnumerable<UltraTreeNode> AllNodes(TreeNodesCollection nodes)
        {
            foreach (var n in nodes) { yield return n; foreach (var c in AllNodes(n.Nodes)) yield return c; }
        }

        public new event AfterNodeSelectEventHandler AfterSelect;
        public event AfterNodeChangedEventHandler AfterActivate;
        public new event BeforeNodeChangedEventHandler BeforeExpand;
        public event EventHandler SelectionDragStart;

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            var node = e.Node?.Tag as UltraTreeNode;
            if (EventManager.IsEnabled(TreeEventIds.AfterSelect)) AfterSelect?.Invoke(this, new SelectEventArgs(SelectedNodes));
            if (node != null && EventManager.IsEnabled(TreeEventIds.AfterActivate)) AfterActivate?.Invoke(this, new NodeEventArgs(node));
        }
        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            base.OnBeforeExpand(e);
            // BeforeExpand is raised even when the EventManager has it switched off, unlike the
            // library; only AfterSelect and AfterActivate are checked against it.
            if (BeforeExpand == null) return;
            var a = new CancelableNodeEventArgs((UltraTreeNode)e.Node.Tag);
            BeforeExpand(this, a);
            e.Cancel = a.Cancel;
        }
        protected override void OnItemDrag(ItemDragEventArgs e) { base.OnItemDrag(e); SelectionDragStart?.Invoke(this, EventArgs.Empty); }

        public void BeginInit() { }
        public void EndInit() { }
    }
    public enum ShowLines { Default, True, False }
    public enum TreeEventIds { AfterSelect, BeforeSelect, AfterExpand, BeforeExpand, AfterCollapse, BeforeCollapse, AfterActivate }
    /// <summary>Switches the tree's events off and on.</summary>
    public class TreeEventManager
    {
        private readonly HashSet<TreeEventIds> disabled = new HashSet<TreeEventIds>();
        public void SetEnabled(TreeEventIds id, bool enabled) { if (enabled) disabled.Remove(id); else disabled.Add(id); }
        public bool IsEnabled(TreeEventIds id) { return !disabled.Contains(id); }
    }

    public class SelectEventArgs : EventArgs { public SelectEventArgs(SelectedNodesCollection newSelections) { NewSelections = newSelections; } public SelectedNodesCollection NewSelections { get; } }
    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);
    public class NodeEventArgs : EventArgs { public NodeEventArgs(UltraTreeNode node) { TreeNode = node; } public UltraTreeNode TreeNode { get; } }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public class CancelableNodeEventArgs : CancelEventArgs { public CancelableNodeEventArgs(UltraTreeNode node) { TreeNode = node; } public UltraTreeNode TreeNode { get; } }
    public delegate void BeforeNodeChangedEventHandler(object sender, CancelableNodeEventArgs e);
    public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);
}
