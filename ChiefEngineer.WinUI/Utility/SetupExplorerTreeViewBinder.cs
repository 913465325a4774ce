/*
 * Fills a setup explorer tree view with icons, a mod combo box in its context menu, and one node
 * per player directory with nested folder and setup nodes. Bind runs the one-off steps in order
 * and finishes with Refresh, which can be called again later to rebuild only the nodes. Each node
 * carries its source info object in Tag, and the tree view itself carries the mod-link view model
 * in its Tag, so handlers that only get the control or a node can recover them.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ChiefEngineer.Core;
using ChiefEngineer.WinUI.ViewModels;
using ChiefEngineer.WinUI.Views;

namespace ChiefEngineer.WinUI.Utility
{
    public class SetupExplorerTreeViewBinder
    {
        public void Bind(SetupExplorerTreeView treeView, IEnumerable<PlayerDirectoryInfo> players, string iconDirectory, EditPlayerModLinksViewModel playerModLinks)
        {
            PopulateImageList(treeView, iconDirectory);
            PopulateModToolStripComboBox(treeView, playerModLinks);
            Bind(treeView, playerModLinks);
            Refresh(treeView, players);
        }

        private void PopulateImageList(TreeView treeView, string iconDirectory)
        {
            var imageList = CreateImageList();
            new IconLoader().LoadIntoImageList(imageList, iconDirectory);
            treeView.ImageList = imageList;
        }

        private ImageList CreateImageList()
        {
            return new ImageList { ImageSize = new Size(16, 16), ColorDepth = ColorDepth.Depth32Bit };
        }

        private void PopulateModToolStripComboBox(SetupExplorerTreeView treeView, EditPlayerModLinksViewModel playerModLinks)
        {
            var modToolStripComboBoxItem = treeView.GetToolStripMenuItem<ToolStripComboBox>(treeView.SetupExplorerContextMenuStrip, "Mod");
            playerModLinks.ModListItems.ToList().ForEach(m => modToolStripComboBoxItem.Items.Add(m));
            // Selects the first entry, so ModListItems must hold at least one item or indexing
            // Items[0] throws.
            modToolStripComboBoxItem.SelectedItem = modToolStripComboBoxItem.Items[0];
        }

        public void Refresh(TreeView treeView, IEnumerable<PlayerDirectoryInfo> players)
        {
            PopulateSetupTreeView(treeView, players);
        }

        private void PopulateSetupTreeView(TreeView treeView, IEnumerable<PlayerDirectoryInfo> players)
        {
            var playerNodes = players.Select(CreatePlayerNode);
            // Clearing comes first so a Refresh replaces the nodes instead of appending to them;
            // the Select above is lazy and only runs inside ToArray, after the clear.
            treeView.Nodes.Clear();
            treeView.Nodes.AddRange(playerNodes.ToArray());
        }

        private TreeNode CreatePlayerNode(PlayerDirectoryInfo playerDirectory)
        {
            var playerNode = new TreeNode(playerDirectory.Name);
            playerNode.ImageKey = "player";
            playerNode.SelectedImageKey = playerNode.ImageKey;
            playerNode.Tag = playerDirectory;
            AddChildNodes(playerDirectory, playerNode);
            // Player nodes start expanded, while the folder nodes built below stay collapsed.
            playerNode.Expand();
            return playerNode;
        }

        private TreeNode CreateDirectoryNode(SetupDirectoryInfo setupDirectory)
        {
            var folderNode = new TreeNode(setupDirectory.Name);
            folderNode.ImageKey = "folder";
            folderNode.SelectedImageKey = folderNode.ImageKey;
            folderNode.Tag = setupDirectory;
            AddChildNodes(setupDirectory, folderNode);
            return folderNode;
        }

        private void AddChildNodes(SetupDirectoryInfo parentDirectory, TreeNode parentNode)
        {
            // Recurses through CreateDirectoryNode, so the tree mirrors the full directory depth,
            // and under each parent the subfolders come before the setups.
            parentNode.Nodes.AddRange(parentDirectory.Directories.Select(CreateDirectoryNode).ToArray());
            parentNode.Nodes.AddRange(parentDirectory.Setups.Select(CreateSetupNode).ToArray());
        }

        private TreeNode CreateSetupNode(SetupInfo setup)
        {
            var setupNode = new TreeNode(setup.Name);
            // The image key is the lower-cased chassis name, e.g. a chassis "ABC" uses the key
            // "abc"; a setup with no known car gets "unknown".
            var nodeKey = (setup.Car == null) ? "unknown" : setup.Car.Chassis.ToLower();
            setupNode.ImageKey = nodeKey;
            setupNode.SelectedImageKey = nodeKey;
            setupNode.Tag = setup;
            return setupNode;
        }

        private void Bind(TreeView treeView, EditPlayerModLinksViewModel playerModLinks)
        {
            // Stores the view model on the control so code holding only the tree view can reach
            // the player mod links.
            treeView.Tag = playerModLinks;
        }
     }
}
