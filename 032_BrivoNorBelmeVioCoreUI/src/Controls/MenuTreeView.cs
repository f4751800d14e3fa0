/*
 * Shows the configuration menu as a tree. It builds on the INodeUserControl base, which owns the
 * tree, the selected node, node building and persistence of moves. Nodes whose menu action the
 * user has no right to are never built, and the first root node is removed when the user may not
 * change the menu. A context menu, shown only to users with menu rights, creates, deletes and
 * renames nodes, handles node pictures and action permissions, and exports or imports all menu
 * nodes as XML. A search box filters a flat copy of the node list and walks through the matches. A
 * bottom strip holds layout, help and language items, each shown according to user rights.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Interfaces;
using BrivoNor.BelmeVioCore.UI.Forms.Menu;
using BrivoNor.BelmeVioCore.XmlExchange;
using BrivoNor.UIFramework;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.BelmeVioCore.BaseUI.Forms.Security;
using BrivoNor.BelmeVioCore.UI.Forms.Main;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Configuration;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.Datenbank;
using System.Globalization;

namespace BrivoNor.BelmeVioCore.UI.Controls
{
    public partial class MenuTreeView : INodeUserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MenuTreeView()
        {
            // Must run first: the constructor body reads and changes the menu items created here.
            InitializeComponent();                    

            if (LocalizationManager.Instance.Enabled)
            {      
                // A caption starting with "|" is a translation key. The raw key is kept in Tag,
                // then translated without the pipe, so "|Language" becomes Translate("Language").
                // The language handler later reads the key back from this Tag.
                if (speechToolStripMenuItem.Text.StartsWith("|"))
                {
                    speechToolStripMenuItem.Tag = speechToolStripMenuItem.Text;
                    speechToolStripMenuItem.Text = LocalizationManager.Instance.Translate(speechToolStripMenuItem.Tag.ToString().Remove(0, 1));
                }

                // Adds one checkable item per offered culture. The current language is matched
                // only by its two-letter code, so if both de-DE and de-AT were offered, both items
                // would start checked.
                foreach (CultureInfo ci in LocalizationManager.Instance.GetPossibleLanguages())
                {
                    ToolStripMenuItem tempChooserToolStrip = new ToolStripMenuItem();

                    if (ci.TwoLetterISOLanguageName == LocalizationManager.Instance.ChoosenLanguage.TwoLetterISOLanguageName)
                    {
                        tempChooserToolStrip.Checked = true;
                    }

                    tempChooserToolStrip.Tag = ci;
                    tempChooserToolStrip.Text = ci.DisplayName;
                    tempChooserToolStrip.CheckOnClick = true;
                    // CheckOnClick lets a click toggle the item, and the handler turns the toggles
                    // into radio-button behaviour.
                    tempChooserToolStrip.CheckedChanged += new EventHandler(languageChooserToolStrip_CheckedChanged);

                    this.speechToolStripMenuItem.DropDownItems.Add(tempChooserToolStrip);
                }
            }
            else
            {
                // With localization off, the language menu is hidden and gets no culture items.
                this.speechToolStripMenuItem.Visible = false;
            }

            // Applies the rights-based visibility of the bottom strip. It returns early while no
            // database environment entry exists.
            this.showHelpMenuToolstrip();
        }

        /// <summary>
        /// Only one language stays checked. Checking an item makes its culture current and unchecks
        /// the others. Unchecking the current item checks it again at once.
        /// </summary>
        void languageChooserToolStrip_CheckedChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem choosenMenuItem = sender as ToolStripMenuItem;
            if (choosenMenuItem.Checked)
            {
                LocalizationManager.Instance.ChoosenLanguage = choosenMenuItem.Tag as CultureInfo;

                // Re-translates the menu caption from the key stored in Tag, so the caption
                // follows the new language.
                speechToolStripMenuItem.Text = LocalizationManager.Instance.Translate(speechToolStripMenuItem.Tag.ToString().Remove(0, 1));

                foreach (ToolStripMenuItem tempItem in this.speechToolStripMenuItem.DropDownItems)
                {
                    // Detached while the other items are unchecked. Otherwise each uncheck would
                    // reach the else branch below and check that item again. The finally block
                    // reattaches the handler even if setting Checked throws.
                    tempItem.CheckedChanged -= languageChooserToolStrip_CheckedChanged;

                    try
                    {
                        if (tempItem != choosenMenuItem)
                        {
                            tempItem.Checked = false;
                        }
                    }
                    finally
                    {
                        tempItem.CheckedChanged += languageChooserToolStrip_CheckedChanged;
                    }
                }

                // Each open form derived from DionysSysBorderlessEditBaseForm reloads its texts in
                // the new language.
                foreach (System.Windows.Forms.Form tempForm in System.Windows.Forms.Application.OpenForms)
                {
                    if (tempForm is DionysSysBorderlessEditBaseForm)
                    {
                        (tempForm as DionysSysBorderlessEditBaseForm).ReloadTranslation();
                    }
                }

                // Rebuilds the tree after every language change.
                this.RebuildTree();
            }
            else
            {
                // Setting Checked here raises CheckedChanged again and runs the branch above. So
                // clicking the current language repeats the whole reload: translation, form reload
                // and tree rebuild.
                choosenMenuItem.Checked = true;
            }
        }

        /// <summary>
        /// Raised while a drag is checked, so subscribers can veto a drop by setting IsChangeAble
        /// on the arguments.
        /// </summary>
        public event EventHandler<IsSelectedDragAbleEventArgs> IsSelectedDragAbleEvent;

        private void onIsSelectedDragAble(IsSelectedDragAbleEventArgs e)
        {
            // The delegate is copied to a local first, so a handler removed between the null check
            // and the call cannot cause a null invocation.
            EventHandler<IsSelectedDragAbleEventArgs> temp = IsSelectedDragAbleEvent;
            if (temp != null)
                temp(this, e);
        }

        /// <summary>
        /// A drop is allowed only if the base rules and the answer left in args.IsChangeAble both
        /// allow it. Tags that are not INode reach subscribers as null.
        /// </summary>
        protected override bool isSelectedDragAble(Infragistics.Win.UltraWinTree.UltraTreeNode selected, Infragistics.Win.UltraWinTree.UltraTreeNode node)
        {
            INode selectedTag = selected.Tag as INode;
            INode foundTag = node.Tag as INode;

            IsSelectedDragAbleEventArgs args = new IsSelectedDragAbleEventArgs(selectedTag, foundTag);
            onIsSelectedDragAble(args);

            return base.isSelectedDragAble(selected, node) && args.IsChangeAble;
        }

        public event EventHandler<MenuTreeNodeChangedEventArgs> MenuTreeNodeChanged;

        private void onMenuTreeNodeChanged(MenuTreeNodeChangedEventArgs e)
        {
            EventHandler<MenuTreeNodeChangedEventArgs> temp = MenuTreeNodeChanged;
            if (temp != null)
                temp(this, e);
        }

        /// <summary>
        /// The tags are read before base.saveChanges persists the move. MenuTreeNodeChanged then
        /// reports the moved node and its new parent, which is null when the target is the top
        /// level.
        /// </summary>
        protected override void saveChanges(UltraTreeNode nodeToChange, UltraTreeNode parentNode, int newIndex)
        {
            INode changedLstObj = nodeToChange.Tag as INode;
            INode parentLstObj = null;

            if (parentNode != null)
            {
                parentLstObj = parentNode.Tag as INode;
            }           

            base.saveChanges(nodeToChange, parentNode, newIndex);

            MenuTreeNodeChangedEventArgs args = new MenuTreeNodeChangedEventArgs();
            args.ChangedNode = changedLstObj;
            args.ParentNode = parentLstObj;

            onMenuTreeNodeChanged(args);            
        }

        /// <summary>
        /// Hidden size box: text such as "48" sets 48x48 left images. Empty or non-numeric text
        /// makes int.Parse throw, and the catch falls back to 32x32.
        /// </summary>
        private void toolStripTextBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.ultraTree.LeftImagesSize = new System.Drawing.Size(int.Parse(this.toolStripTextBox1.Text), int.Parse(toolStripTextBox1.Text));
            }
            catch
            {
                this.ultraTree.LeftImagesSize = new Size(32, 32);
            }          
        }

        /// <summary>
        /// The base builds the full tree first. Without the menu-change right, the first root node
        /// is then passed to base.deleteNodes.
        /// </summary>
        protected override void buildTree()
        {
            base.buildTree();

            #region Remove root, if rights are not met

            if (ultraTree.Nodes.Count > 0 && !UserRightsManager.Instance.IsChangingMenuAllowed)
            {
                base.deleteNodes(ultraTree.Nodes[0]);
            }

            #endregion Remove root, if rights are not met
        }

        /// <summary>
        /// Returning null instead of a node collection drops a node whose linked action the user
        /// has no right to. Nodes without an action, such as folders, are always built.
        /// </summary>
        protected override TreeNodesCollection createUltraTreeNode(INode node)
        {
            // Prüfung, ob die Aktion vorhanden ist und, ob man die notwendigen Rechte hat
            if (node != null)
            {
                if ((node as CfgMenuNodeEntity).CfgMenuActionObj != null)
                {
                    if (!UserRightsManager.Instance.HasRight((node as CfgMenuNodeEntity).CfgMenuActionObj))
                    {
                        return null;
                    }
                }
            }

            // ansonsten Knoten erstellen
            return base.createUltraTreeNode(node);
        }

        /// <summary>
        /// The menu opens only if the user may change the menu or add actions. Each item is then
        /// shown or hidden by the matching right, so one strip serves both kinds of users.
        /// </summary>
        protected override void showMenuToolstrip(MouseEventArgs e)
        {
            if (!UserRightsManager.Instance.IsChangingMenuAllowed && !UserRightsManager.Instance.IsAddingMenuActionAllowed)
            {
                return;
            }

            this.newActionToolStripMenuItem.Visible = UserRightsManager.Instance.IsAddingMenuActionAllowed;
            this.toolStripSeparator4.Visible = UserRightsManager.Instance.IsAddingMenuActionAllowed;
            this.newFolderToolStripMenuItem.Visible = UserRightsManager.Instance.IsChangingMenuAllowed;

            this.deleteElementToolStripMenuItem.Visible = UserRightsManager.Instance.IsChangingMenuAllowed;
            this.renameElementToolStripMenuItem.Visible = UserRightsManager.Instance.IsChangingMenuAllowed;

            this.toolStripSeparator1.Visible = UserRightsManager.Instance.IsChangingMenuAllowed;

            this.changePictureToolStripMenuItem.Visible = UserRightsManager.Instance.IsChangingMenuAllowed;
            this.deletePictureToolStripMenuItem.Visible = UserRightsManager.Instance.IsChangingMenuAllowed;
            this.savePictureToolStripMenuItem.Visible = UserRightsManager.Instance.IsChangingMenuAllowed;

            // The separator and the permission item need two things: the selected node must carry
            // an action, and the user must be allowed to save CfgMenuActionEntity.
            this.toolStripSeparator2.Visible = ((selectedNode.Tag as CfgMenuNodeEntity).CfgMenuActionObj != null) && UserRightsManager.Instance.GetPermission(typeof(CfgMenuActionEntity)).Save;
            this.securityToolStripMenuItem.Visible = ((selectedNode.Tag as CfgMenuNodeEntity).CfgMenuActionObj != null) && UserRightsManager.Instance.GetPermission(typeof(CfgMenuActionEntity)).Save;

            this.toolStripSeparator3.Visible = UserRightsManager.Instance.IsChangingMenuAllowed;

            // Import and export follow the right to add actions, not the right to change the menu.
            this.importToolStripMenuItem.Visible = UserRightsManager.Instance.IsAddingMenuActionAllowed;
            this.exportToolStripMenuItem.Visible = UserRightsManager.Instance.IsAddingMenuActionAllowed;

            // e.Location is relative to the tree, so the strip opens at the mouse position.
            this.menuContextMenuStrip.Show(this.ultraTree, e.Location);
        }

        /// <summary>
        /// Without the menu-change right no drag starts, so no drop or saveChanges can follow.
        /// </summary>
        protected override void ultraTree_SelectionDragStart(object sender, EventArgs e)
        {
            if (UserRightsManager.Instance.IsChangingMenuAllowed)
            {
                base.ultraTree_SelectionDragStart(sender, e);
            }
        }

        /// <summary>
        /// Lets the user pick one of all stored actions. It creates a node linked to that action
        /// under the selected node, or at the top level when nothing is selected.
        /// </summary>
        private void neuesAktionselementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BrivoNor.BelmeVioCore.UI.Forms.Menu.CfgMenuActionForm tempMenuActionForm = FormManager.Instance.GetForm(typeof(BrivoNor.BelmeVioCore.UI.Forms.Menu.CfgMenuActionForm)) as BrivoNor.BelmeVioCore.UI.Forms.Menu.CfgMenuActionForm;
            // A form with an MDI parent cannot be shown modally in WinForms, so the parent is
            // cleared before ShowDialog.
            tempMenuActionForm.MdiParent = null;

            if (tempMenuActionForm.ShowDialog(CfgMenuActionDAC.Instance.FindAll()) != DialogResult.OK)
            {
                return;
            }

            CfgMenuNodeEntity selectedLstObj = null;
            if (selectedNode != null)
            {
                selectedLstObj = selectedNode.Tag as CfgMenuNodeEntity;
            }

            CfgMenuNodeEntity newLstObj = new CfgMenuNodeEntity();
            newLstObj.Parent = selectedLstObj;
            newLstObj.IsActive = true;
            // Image and title are copied from the action when the node is created; later changes
            // to the action do not touch them here.
            newLstObj.NodeImage = tempMenuActionForm.CurrentAction.PictureAsImage;
            newLstObj.Title = tempMenuActionForm.CurrentAction.Title;
            newLstObj.CfgMenuActionObj = tempMenuActionForm.CurrentAction;
            // The entity is saved before insertNode, so the tree receives an already persisted
            // node.
            newLstObj.Save();

            TreeNodesCollection parentNodes = ultraTree.Nodes;
            if (selectedNode != null)
            {
                parentNodes = selectedNode.Nodes;
            }

            insertNode(newLstObj, parentNodes);
        }

        /// <summary>
        /// Same flow as a new action, but the node gets the default folder image and the name typed
        /// in the dialog, and it has no action.
        /// </summary>
        private void neuerOrdnerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewMenuFolderForm dlg = new NewMenuFolderForm();
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            CfgMenuNodeEntity selectedLstObj = null;
            if (selectedNode != null)
            {
                selectedLstObj = selectedNode.Tag as CfgMenuNodeEntity;
            }

            CfgMenuNodeEntity newLstObj = new CfgMenuNodeEntity();
            newLstObj.Parent = selectedLstObj;
            newLstObj.IsActive = true;
            newLstObj.NodeImage = BelmeVioCore.UI.Properties.Resources.DefaultMenuFolder;
            newLstObj.Title = dlg.FolderName;
            newLstObj.Save();

            TreeNodesCollection parentNodes = ultraTree.Nodes;
            if (selectedNode != null)
            {
                parentNodes = selectedNode.Nodes;
            }

            insertNode(newLstObj, parentNodes);
        }

        /// <summary>
        /// After confirmation, the descendants are marked deleted recursively, then the node itself
        /// is deleted and saved, and finally its tree node is removed. Save is called only on the
        /// selected entity.
        /// </summary>
        private void deleteElementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selectedNode == null)
            {
                return;
            }

            if (MessageBox.Show("Wollen Sie das Element " + selectedNode.Text + " wirklich löschen?", "Frage?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                CfgMenuNodeEntity tempLstObj = selectedNode.Tag as CfgMenuNodeEntity;

                this.deleteNodes(tempLstObj);

                tempLstObj.Delete();
                tempLstObj.Save();
                selectedNode.Remove();
            }
        }

        /// <summary>
        /// Depth-first marking of the children list: for folder A with child B and grandchild C, it
        /// calls B.Delete, then C.Delete. It does not mark menNode itself. It is separate from the
        /// base deleteNodes(UltraTreeNode) used in buildTree.
        /// </summary>
        private void deleteNodes(CfgMenuNodeEntity menNode)
        {
            foreach (CfgMenuNodeEntity tempLstObj in menNode.CfgMenuNodeLstObj)
            {
                tempLstObj.Delete();
                deleteNodes(tempLstObj);
            }
        }

        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startRename();
        }

        /// <summary>
        /// Every rename path, the menu item and any base trigger alike, is gated by the menu-change
        /// right.
        /// </summary>
        protected override void startRename()
        {
            if (UserRightsManager.Instance.IsChangingMenuAllowed)
            {
                base.startRename();
            }
        }

        private void changePictureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ultraTree.SelectedNodes.Count == 0)
            {
                return;
            }

            // Uses the first entry of SelectedNodes; an empty selection does nothing.
            changePicture(ultraTree.SelectedNodes[0]);
        }

        private void deletePictureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ultraTree.SelectedNodes.Count == 0)
            {
                return;
            }

            deletePicture(ultraTree.SelectedNodes[0]);
        }

        /// <summary>
        /// Saves the node picture as PNG. A node without a picture gets a notice instead of a
        /// dialog. Errors while writing are shown in a message box and not rethrown.
        /// </summary>
        private void savePictureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ultraTree.SelectedNodes.Count == 0)
            {
                return;
            }

            try
            {
                CfgMenuNodeEntity tempNode = selectedNode.Tag as CfgMenuNodeEntity;

                saveFileDialog.Filter = "(*.Png)|*.Png";
                if (tempNode.PictureAsImage == null)
                {
                    MessageBox.Show("Kein Bild vorhanden!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The image is always encoded as PNG, whatever file name is typed.
                    tempNode.PictureAsImage.Save(saveFileDialog.FileName, ImageFormat.Png);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim speichern!" + "\n" + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the permission form for the selected node's action. The menu shows this item only
        /// when the node has an action.
        /// </summary>
        private void securityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MenuActionDetailForm form = FormManager.Instance.GetForm(typeof(MenuActionDetailForm)) as MenuActionDetailForm;
            CfgMenuNodeEntity node = selectedNode.Tag as CfgMenuNodeEntity;
            form.ShowDialog(node.CfgMenuActionObj);
        }

        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {           
            // Suggests a name prefixed by the current date as yyMMdd, six digits for year, month
            // and day, followed by _MenuNodesExport.xml.
            saveFileDialog.FileName = DateTime.Now.ToString("yyMMdd") + "_MenuNodesExport.xml";
            saveFileDialog.Filter = "XML - Datei (*.xml)|*.xml";
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            if (saveFileDialog.FileName == "")
            {
                return;
            }

            // Exports every stored menu node from the data access layer, not just the nodes
            // visible in the filtered tree.
            List<CfgMenuNodeEntity> allMenuNodes = CfgMenuNodeDAC.Instance.FindAll();
            ExchangeFacade.Instance.Serialize(allMenuNodes, saveFileDialog.FileName);
        }
        
        private void importToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Suggests the same date-based name that the export uses.
            openFileDialog.FileName = DateTime.Now.ToString("yyMMdd") + "_MenuNodesExport.xml";
            openFileDialog.Filter = "XML - Datei (*.xml)|*.xml";
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            if (openFileDialog.FileName == "")
            {
                return;
            }

            // Deserializes the file and saves the nodes. The tree is refreshed only when the
            // control sits directly on a MainForm.
            ExchangeFacade.Instance.DeserializeMenuNodesAndSave(openFileDialog.FileName);

            if (this.ParentForm is MainForm)
            {
                (this.ParentForm as MainForm).RefreshMenuTree();
            }
        }

        /// <summary>
        /// The unfiltered node list. Search filters from this and restores it, and only the public
        /// DataSource setter replaces it.
        /// </summary>
        private object _orginialDataSource = null;

        public override object DataSource
        {
            get { return base.DataSource; }
            set
            {
                base.DataSource = value;
                _orginialDataSource = value;
                // Rights are checked again each time the tree gets new data.
                showHelpMenuToolstrip();
            }
        }

        /// <summary>
        /// Filters only when the original source is a List&lt;INode&gt;. Matching is
        /// case-insensitive on each node's Text, so "rep" keeps "Report" and "Prepare" but not
        /// "Setup".
        /// </summary>
        private void searchTextBox_TextChanged(object sender, EventArgs e)
        {
            List<INode> temp = _orginialDataSource as List<INode>;

            if (temp == null)
            {
                return;
            }

            if (this.searchTextBox.Text == "")
            {
                // Uses the public setter, so the full list returns and the bottom strip rights are
                // applied again.
                DataSource = _orginialDataSource;
                return;
            }

            List<INode> foundNodes = new List<INode>();
            foreach (INode tempNode in temp)
            {
                if (tempNode.Text.ToLower().Contains(this.searchTextBox.Text.ToLower()))
                {
                    foundNodes.Add(tempNode);
                }
            }

            // Assigned through base so _orginialDataSource keeps the full list for later searches.
            base.DataSource = foundNodes;

            ExpandAll();

            // If the current selection still matches, it serves as the start marker and the next
            // match after it is selected; otherwise the first match is.
            UltraTreeNode selected = null;

            if (selectedNode != null)
            {
                if (selectedNode.Text.ToLower().Contains(this.searchTextBox.Text.ToLower()))
                {
                    selected = selectedNode;
                }
            }

            selectNextNod(ultraTree.Nodes, ref selected, this.searchTextBox.Text);
        }

        private void searchTextBox_Resize(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Down and Up step to the next or previous match. Right and Left expand or collapse the
        /// selected subtree. Return reports the selection and clears the search.
        /// </summary>
        private void searchTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                UltraTreeNode selected = null;

                if (selectedNode != null)
                {
                    if (selectedNode.Text.ToLower().Contains(this.searchTextBox.Text.ToLower()))
                    {
                        selected = selectedNode;
                    }
                }

                this.selectNextNod(ultraTree.Nodes, ref selected, this.searchTextBox.Text);
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Up)
            {
                UltraTreeNode selected = null;

                if (selectedNode != null)
                {
                    if (selectedNode.Text.ToLower().Contains(this.searchTextBox.Text.ToLower()))
                    {
                        selected = selectedNode;
                    }
                }

                this.selectPrevNod(ultraTree.Nodes, ref selected, this.searchTextBox.Text);
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Right)
            {
                if (selectedNode != null)
                {
                    this.selectedNode.ExpandAll();
                }
                return;
            }

            if (e.KeyCode == Keys.Left)
            {
                if (selectedNode != null)
                {
                    this.selectedNode.CollapseAll();
                }
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                if (selectedNode != null)
                {
                    this.onSelectionChanged(selectedNode.Tag as INode);
                }
                // Clearing the text raises TextChanged, which restores the full node list.
                this.searchTextBox.Text = "";
                e.Handled = true;
                return;
            }
        }

        public void FocusOnSearchTextBox()
        {
            // Selecting the existing text first means the next typed character replaces the old
            // query.
            this.searchTextBox.SelectAll();
            this.searchTextBox.Focus();                                  
        }

        /// <summary>
        /// Walks the nodes in reverse pre-order: children from last to first, then the node itself.
        /// While the marker is set, matches are skipped. Passing the marker clears it, so the next
        /// match is selected. Example: A(B), C with all matching and C selected: C is skipped and
        /// clears the marker, then B is selected. There is no wrap-around; at the start it returns
        /// false and the selection stays.
        /// </summary>
        private bool selectPrevNod(TreeNodesCollection treeNodesCollection, ref UltraTreeNode ultraTreeSelected, string txt)
        {
            for (int i = treeNodesCollection.Count - 1; i >= 0; i--)
            {
                UltraTreeNode temp = treeNodesCollection[i] as UltraTreeNode;

                if (this.selectPrevNod(temp.Nodes, ref ultraTreeSelected, txt))
                {
                    return true;
                }

                if (temp.Text.ToLower().Contains(txt.ToLower()) && ultraTreeSelected == null)
                {
                    this.ultraTree.SelectedNodes.Clear();

                    // The node and all its ancestors are expanded before selecting, so the match
                    // is visible.
                    this.showTN(temp);

                    temp.Selected = true;
                    return true;
                }

                if (ultraTreeSelected == temp)
                {
                    ultraTreeSelected = null;
                }
            }

            return false;
        }

        /// <summary>
        /// Expands the node and, recursively, every parent up to the root.
        /// </summary>
        private void showTN(UltraTreeNode tn)
        {
            if (tn != null)
            {
                tn.Expanded = true;

                this.showTN(tn.Parent);
            }
        }

        /// <summary>
        /// Pre-order walk: node first, then its children. The match test comes before the marker
        /// test, so the marked node itself is never selected again. Example: A(B), C with A
        /// selected: A is skipped and clears the marker, then B is chosen. There is no wrap-around
        /// at the end.
        /// </summary>
        private bool selectNextNod(TreeNodesCollection treeNodesCollection, ref UltraTreeNode ultraTreeSelected, string txt)
        {
            foreach (UltraTreeNode tempNode in treeNodesCollection)
            {
                if (tempNode.Text.ToLower().Contains(txt.ToLower()) && ultraTreeSelected == null)
                {
                    this.ultraTree.SelectedNodes.Clear();

                    this.showTN(tempNode);

                    tempNode.Selected = true;
                    return true;
                }

                if (ultraTreeSelected == tempNode)
                {
                    ultraTreeSelected = null;
                }

                if (this.selectNextNod(tempNode.Nodes, ref ultraTreeSelected, txt))
                {
                    return true;
                }
            }
            return false;
        }

        private void showHelpMenuToolstrip()
        {
            // Without any database environment entry, rights cannot be checked, and the strip
            // keeps its designer state.
            if (GlobalDBEnvironment.Instance.Count == 0)
            {
                return;
            }

            // Each item is tied to the right id passed to IsExecutionAllowedForRight; both layout
            // items share one id.
            this.bottomPanel.Visible = UserRightsManager.Instance.IsExecutionAllowedForRight(40, false);
            this.helpToolStripMenuItem.Visible = UserRightsManager.Instance.IsExecutionAllowedForRight(41, false);
            this.setLayoutToDefaultToolStripMenuItem.Visible = UserRightsManager.Instance.IsExecutionAllowedForRight(50, false);
            this.saveLayoutToolStripMenuItem.Visible = UserRightsManager.Instance.IsExecutionAllowedForRight(50, false);

            // The check mark mirrors the stored setting before the user can change it.
            this.minimizeToSysTrayToolStripMenuItem.Checked = BelmeVioAppConfig.Instance.BelmeVioSettings.MinimizeToSysTray;

            if (UserRightsManager.Instance.IsExecutionAllowedForRight(51, false))
            {
                // Visibility is reassigned only inside this branch. The separator follows the
                // layout right, so it shows only with the layout items above it.
                this.minimizeToSysTrayToolStripSeparator.Visible = UserRightsManager.Instance.IsExecutionAllowedForRight(50, false);
                this.minimizeToSysTrayToolStripMenuItem.Visible = UserRightsManager.Instance.IsExecutionAllowedForRight(51, false);
            }                   
        }

        /// <summary>
        /// Empty handler: clicking Info does nothing.
        /// </summary>
        private void infoToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void setLayoutToDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restores the default settings in the configuration object.
            BelmeVioAppConfig.Instance.SetDefaultSettings();
        }

        private void saveLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writes the current settings to the settings file, creating it if needed.
            BelmeVioAppConfig.Instance.WriteOrCreateSettingFile();
        }

        /// <summary>
        /// With CheckOnClick, Checked has already toggled before Click is raised. The new state is
        /// stored and written to the settings file at once.
        /// </summary>
        private void minimizeToSysTrayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BelmeVioSettings tempSettings =BelmeVioAppConfig.Instance.BelmeVioSettings;
            tempSettings.MinimizeToSysTray = this.minimizeToSysTrayToolStripMenuItem.Checked;
            BelmeVioAppConfig.Instance.WriteOrCreateSettingFile();
        }  
    }
}
