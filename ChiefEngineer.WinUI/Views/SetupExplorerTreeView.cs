/*
 * A WinForms tree that turns double-clicks, the Enter key and a context menu's Open item into
 * OpenDirectory or OpenSetup events, choosing the event from the type of the selected node's Tag.
 * The context menu must be given through SetContextMenuStrip before any right-click, because
 * OnMouseUp shows it unconditionally. Menu items are found by their Tag text ("Open", "Refresh",
 * "Mod") rather than by reference. The tree's own Tag supplies an EditPlayerModLinksViewModel, and
 * each root node's Tag names the player directory whose mod link the "Mod" combo box reads and
 * writes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ChiefEngineer.Core;
using ChiefEngineer.WinUI.ViewModels;

namespace ChiefEngineer.WinUI.Views
{
    public class SetupExplorerTreeView : TreeView
    {
        public class OpenDirectoryEventArgs : EventArgs
        {
            public SetupDirectoryInfo Directory { get; private set; }

            public OpenDirectoryEventArgs(SetupDirectoryInfo directory)
            {
                Directory = directory;
            }
        }

        public class OpenSetupEventArgs : EventArgs
        {
            public SetupInfo Setup { get; private set; }

            public OpenSetupEventArgs(SetupInfo setup)
            {
                Setup = setup;
            }
        }

        public event EventHandler<OpenDirectoryEventArgs> OpenDirectory;
        public event EventHandler<OpenSetupEventArgs> OpenSetup;
        public event EventHandler RefreshTree;

        public ContextMenuStrip SetupExplorerContextMenuStrip { get; set; }

        /// <summary>
        /// Each call attaches another set of handlers, so calling it twice with the same menu makes
        /// every handler run twice.
        /// </summary>
        public void SetContextMenuStrip(ContextMenuStrip contextMenuStrip)
        {
            SetupExplorerContextMenuStrip = contextMenuStrip;
            // Also set as the tree's own menu, so that Mono fills in SourceControl when it opens.
            ContextMenuStrip = contextMenuStrip;
            AddEventHandlers(contextMenuStrip);
        }

        /// <summary>
        /// Lookups use Single, so a menu lacking one of these tags, or repeating one, throws here
        /// rather than later.
        /// </summary>
        private void AddEventHandlers(ContextMenuStrip contextMenuStrip)
        {
            contextMenuStrip.Opening += OnContextMenuStripOpening;

            ToolStripMenuItem open = GetToolStripMenuItem<ToolStripMenuItem>(contextMenuStrip, "Open");
            open.Click += OnOpenToolStripMenuItemClick;

            ToolStripMenuItem refresh = GetToolStripMenuItem<ToolStripMenuItem>(contextMenuStrip, "Refresh");
            refresh.Click += OnRefreshToolStripMenuItemClick;

            ToolStripComboBox mods = GetToolStripMenuItem<ToolStripComboBox>(contextMenuStrip, "Mod");
            mods.SelectedIndexChanged += OnSelectedModChanged;
        }

        /// <summary>
        /// Opening fires before the menu is drawn, so the Open and Mod states are recomputed from
        /// the current selection every time.
        /// </summary>
        private void OnContextMenuStripOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            InitialiseItems(sender as ContextMenuStrip);
        }

        private void InitialiseItems(ContextMenuStrip contextMenuStrip)
        {
            var treeView = contextMenuStrip.SourceControl as TreeView;

            InitialiseOpen(contextMenuStrip, treeView);
            InitialiseMod(contextMenuStrip, treeView);
        }

        private void InitialiseOpen(ContextMenuStrip contextMenuStrip, TreeView treeView)
        {
            ToolStripMenuItem open = GetToolStripMenuItem<ToolStripMenuItem>(contextMenuStrip, "Open");
            open.Enabled = treeView.SelectedNode != null && treeView.SelectedNode.Tag != null;
        }

        private void InitialiseMod(ContextMenuStrip contextMenuStrip, TreeView treeView)
        {
            ToolStripComboBox mods = GetToolStripMenuItem<ToolStripComboBox>(contextMenuStrip, "Mod");
            // The Mod combo is shown only on root nodes. For a child node it is hidden, but its
            // selection is still loaded from that node's root player.
            if (treeView.SelectedNode == null) { mods.Visible = false; return; }
            mods.Visible = treeView.SelectedNode.Parent == null;

            // Assigning SelectedItem can raise SelectedIndexChanged, which runs
            // OnSelectedModChanged and writes the link back through SetLink.
            mods.SelectedItem = PlayerModLinks.GetMod(GetPlayer(treeView.SelectedNode).Path, mods.Items[0].ToString());
        }

        private void OnOpenToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The clicked item's owner is the context menu, and its SourceControl is the tree it
            // was opened over.
            TreeView treeView = ((sender as ToolStripMenuItem).Owner as ContextMenuStrip).SourceControl as TreeView;
            OnOpenTreeNode(treeView.SelectedNode);
        }

        private void OnRefreshToolStripMenuItemClick(object sender, EventArgs e)
        {
            OnRefreshTree(EventArgs.Empty);
        }

        private void OnSelectedModChanged(object sender, EventArgs e)
        {
            ToolStripComboBox mods = sender as ToolStripComboBox;
            TreeView treeView = GetTreeView(mods);

            if (treeView == null) { return; }

            // The player comes from the root of the selected node, so the link is stored for that
            // player's directory.
            string mod = mods.SelectedItem.ToString();
            string playerDirectory = GetPlayer(treeView.SelectedNode).Path;

            PlayerModLinks.SetLink(playerDirectory, mod);
            ((ContextMenuStrip)mods.Owner).Close();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            // The node under the cursor is selected first so that the Opening handler sees it.
            // Right-clicking empty space keeps the previous selection.
            if (e.Button != MouseButtons.Right) { return; }

            var node = GetNodeAt(e.Location);
            if (node != null) { SelectedNode = node; }

            SetupExplorerContextMenuStrip.Show(this, e.Location);
        }

        protected override void OnNodeMouseDoubleClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseDoubleClick(e);

            // Nodes with children are skipped so that double-clicking still only expands or
            // collapses them. A childless node whose Tag is a SetupDirectoryInfo still raises
            // OpenDirectory.
            if (e.Node.Nodes.Count > 0) { return; } // Suppress for directories

            OnOpenTreeNode(e.Node);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            if (e.KeyChar != (char)Keys.Enter) { return; }
            if (SelectedNode == null) { return; }

            OnOpenTreeNode(SelectedNode);
        }

        private void OnOpenTreeNode(TreeNode treeNode)
        {
            // A Tag of any other type, or null, raises nothing.
            if (treeNode.Tag is SetupDirectoryInfo)
            {
                OnOpenDirectory(new OpenDirectoryEventArgs((SetupDirectoryInfo)treeNode.Tag));
            }
            if (treeNode.Tag is SetupInfo)
            {
                OnOpenSetup(new OpenSetupEventArgs((SetupInfo)treeNode.Tag));
            }
        }

        protected virtual void OnOpenDirectory(OpenDirectoryEventArgs e)
        {
            // Copying the delegate to a local first means an unsubscribe between the null check
            // and the call cannot leave a null delegate to invoke.
            EventHandler<OpenDirectoryEventArgs> handler = OpenDirectory;
            if (handler != null) { handler(this, e); }
        }

        protected virtual void OnOpenSetup(OpenSetupEventArgs e)
        {
            var handler = OpenSetup;
            if (handler != null) { handler(this, e); }
        }

        protected virtual void OnRefreshTree(EventArgs e)
        {
            var handler = RefreshTree;
            if (handler != null) { handler(this, e); }
        }

        /// <summary>
        /// Follows Parent links up to the top-level node. A node that is already a root is returned
        /// as is.
        /// </summary>
        public TreeNode GetRootNode(TreeNode treeNode)
        {
            TreeNode node = treeNode;

            while (node.Parent != null)
            {
                node = node.Parent;
            }

            return node;
        }

        /// <summary>
        /// This is null unless the tree's Tag holds that view model.
        /// </summary>
        private EditPlayerModLinksViewModel PlayerModLinks { get { return Tag as EditPlayerModLinksViewModel; } }

        private PlayerDirectoryInfo GetPlayer(TreeNode node)
        {
            // This is null when the root's Tag is not a PlayerDirectoryInfo.
            return GetRootNode(node).Tag as PlayerDirectoryInfo;
        }

        public T GetToolStripMenuItem<T>(ContextMenuStrip contextMenuStrip, string tag) where T : ToolStripItem
        {
            // Tags are compared by their ToString text. If the matched item is not of type T, the
            // as cast yields null.
            return contextMenuStrip.Items.Cast<System.Windows.Forms.ToolStripItem>().Where(x => x.Tag != null && x.Tag.ToString() == tag).Single() as T;
        }

        private TreeView GetTreeView(ToolStripItem toolStripItem)
        {
            // The cast throws if the item's owner is not a ContextMenuStrip. The as conversion
            // gives null if the menu was not opened over a TreeView.
            return ((ContextMenuStrip)toolStripItem.Owner).SourceControl as TreeView;
        }
    }
}
