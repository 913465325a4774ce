/*
 * Main window that binds to a ShellViewModel and turns its events into dialogs, tabs and menu
 * states. Bind attaches every handler before calling Initialise, then fills the setup explorer
 * tree and the File > New submenu, loads menu icons and sets the starting Save, Save As and Close
 * states. Each EditSetupViewModel added to Setups becomes a tab hosting an EditSetupView, and the
 * selected tab is written back as SelectedSetup, which the File commands act on. File events are
 * answered by showing a dialog and writing the chosen name and cancel flag into the event args.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ChiefEngineer.Core;
using ChiefEngineer.WinUI.Utility;
using ChiefEngineer.WinUI.ViewModels;

namespace ChiefEngineer.WinUI.Views
{
    public class ShellView : Form
    {
        #region Controls

        private SplitContainer Splitter;
        private SetupExplorerTreeView SetupExplorerTreeView;
        private TabControl SetupTabControl;
        private ContextMenuStrip SetupExplorerContextMenuStrip;
        private ToolStripMenuItem OpenToolStripMenuItem;
        private ToolStripMenuItem RefreshToolStripMenuItem;
        private ToolStripComboBox ModToolStripComboBoxItem;
        private MainMenu MainMenu;
        private MenuItem FileMenuItem;
        private MenuItem OpenMenuItem;
        private MenuItem SaveMenuItem;
        private MenuItem SaveAsMenuItem;
        private MenuItem FileSeparatorMenuItem;
        private MenuItem ExitMenuItem;
        private StatusStrip StatusStrip;
        private MenuItem ToolsMenuItem;
        private MenuItem GetPlayerModLinksMenuItem;
        private MenuItem PopulatePlayerModLinksFromGemMenuItem;
        private MenuItem PopulatePlayerModLinksFromDirectoryNamesMenuItem;
        private wyDay.Controls.VistaMenu VistaMenu;
        private OpenFileDialog OpenFileDialog;
        private ToolStripStatusLabel StatusLabel;
        private SaveFileDialog SaveFileDialog;
        private MenuItem CloseMenuItem;
        private MenuItem NewMenuItem;
        private MenuItem HelpMenuItem;
        private MenuItem AboutMenuItem;
        private System.ComponentModel.Container components;

        #endregion

        private ContextMenu SetupExplorerContextMenu = new ContextMenu();

        public ShellView()
        {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Null until Bind runs; the menu lambdas and tab handlers read it at event time, not when
        /// they are attached.
        /// </summary>
        public ShellViewModel ViewModel { get; private set; }

        #endregion

        public void Bind(ShellViewModel viewModel)
        {
            // Set first because the menu lambdas and CreateFileNewMenuItem read ViewModel rather
            // than the parameter.
            ViewModel = viewModel;
            AddEventHandlers(viewModel);
            // Handlers are attached before Initialise, so any OpenFile, SelectMod or Setups change
            // it raises already reaches this window.
            viewModel.Initialise();
            BindSetupExplorerTreeView(viewModel);
            AddFileNewMenuItems(viewModel.GetMods());
            SetMenuItemIcons(viewModel);
            SetMenuItemsEnabled(viewModel);
        }

        private void AddEventHandlers(ShellViewModel viewModel)
        {
            viewModel.OpenFile += OnOpenFile;
            viewModel.SaveFileAs += OnSaveFileAs;
            viewModel.Setups.CollectionChanged += OnSetupsCollectionChanged;
            viewModel.PlayerModLinks.LinkChanged += OnPlayerModLinkChanged;
            // Player mod links reuse the same open-file handler, so both get the same dialog
            // behaviour through FileEventArgs.
            viewModel.PlayerModLinks.OpenFile += OnOpenFile;
            viewModel.SelectMod += OnSelectMod;
            // Copies the status text on every property change of the status bar, whatever property
            // name is reported.
            viewModel.StatusBar.PropertyChanged += (sender, e) => StatusLabel.Text = viewModel.StatusBar.Text;
            viewModel.PropertyChanged += OnViewModelPropertyChanged;

            SetupExplorerTreeView.OpenSetup += OpenSetup;
            SetupExplorerTreeView.OpenDirectory += OpenDirectory;
            SetupExplorerTreeView.RefreshTree += RefreshSetupExplorerTreeView;
            SetupTabControl.Selected += OnSelectedTabChanged;

            // Each command reads SelectedSetup at click time, which OnSelectedTabChanged keeps in
            // step with the visible tab.
            OpenMenuItem.Click += (sender, e) => ViewModel.OpenSetup();
            CloseMenuItem.Click += (sender, e) => ViewModel.CloseSetup(ViewModel.SelectedSetup);
            SaveMenuItem.Click += (sender, e) => ViewModel.SaveSetup(ViewModel.SelectedSetup);
            SaveAsMenuItem.Click += (sender, e) => ViewModel.SaveSetupAs(ViewModel.SelectedSetup);
            ExitMenuItem.Click += (sender, e) => Close();
            PopulatePlayerModLinksFromGemMenuItem.Click += PopulatePlayerModLinksFromGem;
            PopulatePlayerModLinksFromDirectoryNamesMenuItem.Click += PopulatePlayerModLinksFromDirectoryNames;
            AboutMenuItem.Click += (sender, e) =>
            {
                using (var view = new AboutView())
                {
                    view.Bind(new AboutViewModel());
                    view.ShowDialog(this);
                }
            };
        }

        private void SetMenuItemIcons(ShellViewModel viewModel)
        {
            // The whole main menu, including the New submenu built just before, is passed with the
            // icon directory and a 16 by 16 size.
            new IconLoader().LoadIntoMenuItems(
                MainMenu,
                viewModel.GetIconDirectory(),
                new Size(16, 16),
                VistaMenu);
        }

        private void BindSetupExplorerTreeView(ShellViewModel viewModel)
        {
            SetupExplorerTreeView.SetContextMenuStrip(SetupExplorerContextMenuStrip);
            new SetupExplorerTreeViewBinder().Bind(
                    SetupExplorerTreeView,
                    viewModel.GetSetupInfo(),
                    Path.Combine(viewModel.GetIconDirectory(), "chassis"),
                    viewModel.PlayerModLinks);
        }

        private void AddFileNewMenuItems(IEnumerable<Mod> mods)
        {
            NewMenuItem.MenuItems.AddRange(mods.Select(CreateFileNewMenuItem).ToArray());
        }

        private MenuItem CreateFileNewMenuItem(Mod mod)
        {
            // Submenu text is the mod Id; its items are one per car in Carset, sorted by display
            // name, so cars shown as "Zeta" and "Alpha" appear as Alpha then Zeta.
            return new MenuItem(mod.Id, mod.Carset.Select(car => CreateFileNewMenuItem(mod, car)).OrderBy(mi => mi.Text).ToArray());
        }

        private MenuItem CreateFileNewMenuItem(Mod mod, Car car)
        {
            // The SetupInfo is built once, when the menu is built, and kept in Tag; a click reads
            // it back from the sender, so repeated clicks on one item pass the same instance to
            // CreateNewSetup.
            return new MenuItem(
                car.GetDisplayName(),
                (sender, e) => { ViewModel.CreateNewSetup(((MenuItem)sender).Tag as SetupInfo); })
                {
                    Tag = ViewModel.CreateNewSetupInfo(mod, car)
                };
        }

        /// <summary>
        /// Sets only the starting states; later changes arrive through OnViewModelPropertyChanged.
        /// </summary>
        private void SetMenuItemsEnabled(ShellViewModel viewModel)
        {
            SaveMenuItem.Enabled = viewModel.CanSaveSetup;
            SaveAsMenuItem.Enabled = viewModel.CanSaveSetupAs;
            CloseMenuItem.Enabled = viewModel.CanCloseSetup;
        }

        private void OnOpenFile(object sender, FileEventArgs e)
        {
            InitialiseFileDialog(OpenFileDialog, e);
            GetFilename(OpenFileDialog, e);
        }

        private void OnSaveFileAs(object sender, FileEventArgs e)
        {
            InitialiseFileDialog(SaveFileDialog, e);
            // Only the save dialog is preloaded with the suggested name; the open dialog keeps
            // whatever name it last returned.
            SaveFileDialog.FileName = e.Filename;
            GetFilename(SaveFileDialog, e);
        }

        private void InitialiseFileDialog(FileDialog fileDialog, FileEventArgs e)
        {
            fileDialog.Title = e.Title;
            fileDialog.InitialDirectory = e.InitialDirectory;
            fileDialog.Filter = e.Filter;
            fileDialog.FilterIndex = e.FilterIndex;
        }

        private void GetFilename(FileDialog fileDialog, FileEventArgs e)
        {
            // Cancel is set only for DialogResult.Cancel; Filename is written either way, so it
            // holds the dialog's current name even after a cancel and Cancel is what tells the two
            // apart.
            e.Cancel = (fileDialog.ShowDialog(this) == DialogResult.Cancel);
            e.Filename = fileDialog.FileName;
        }

        /// <summary>
        /// Only Add and Remove are acted on; other collection actions leave the tabs as they are.
        /// </summary>
        private void OnSetupsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
                e.NewItems.Cast<EditSetupViewModel>().ToList().ForEach(AddSetupTab);

            if (e.Action == NotifyCollectionChangedAction.Remove)
                e.OldItems.Cast<EditSetupViewModel>().ToList().ForEach(CloseSetupTab);
        }

        private void AddSetupTab(EditSetupViewModel toAdd)
        {
            var setupView = new EditSetupView();
            setupView.Bind(toAdd);
            var page = new TabPage(toAdd.Name);
            page.DataBindings.Add("Text", toAdd, "Name");
            // Mono's bindings do not listen to PropertyChanged, so a rename is also passed on here.
            toAdd.PropertyChanged += (sender, e) => page.Text = toAdd.Name;
            page.Controls.Add(setupView);
            SetupTabControl.TabPages.Add(page);
            SetupTabControl.SelectedTab = page;
            // With a single page the control already shows it as selected, so assigning
            // SelectedTab raises no Selected event; the handler is called directly so
            // SelectedSetup is still set.
            if (SetupTabControl.TabPages.Count == 1)
                OnSelectedTabChanged(SetupTabControl, new TabControlEventArgs(page, 0, TabControlAction.Selected));
        }

        private void CloseSetupTab(EditSetupViewModel toClose)
        {
            // Mono fails to remove the tab that holds the focus, so the focus moves to the tabs first.
            SetupTabControl.Focus();
            // Tabs are matched by the view model of the EditSetupView they hold, and Single throws
            // unless a page holds exactly one such view. Matching pages are removed and then
            // disposed, which also disposes the view inside.
            SetupTabControl.TabPages.Cast<TabPage>()
                .Where(t => t.Controls.OfType<EditSetupView>().Single().ViewModel == toClose)
                .ToList()
                .ForEach(t => { SetupTabControl.TabPages.Remove(t); t.Dispose(); });
        }

        private void OnSelectedTabChanged(object sender, TabControlEventArgs e)
        {
            var tabControl = (TabControl)sender;
            // Null when no tab is selected, otherwise the view model of the selected page's single
            // EditSetupView.
            ViewModel.SelectedSetup = tabControl.SelectedTab == null
                ? null
                : tabControl.SelectedTab.Controls.OfType<EditSetupView>().Single().ViewModel;
        }

        private void OnSelectMod(object sender, SelectModEventArgs e)
        {
            // The dialog is bound to the view model carried in the args, so whatever it stores
            // there is visible to the raiser of SelectMod once ShowDialog returns.
            using (var view = new SelectModView())
            {
                view.Bind(e.ViewModel);
                view.ShowDialog(this);
            }
        }

        private void OpenSetup(object sender, SetupExplorerTreeView.OpenSetupEventArgs e)
        {
            ViewModel.OpenSetup(e.Setup);
        }

        private void OpenDirectory(object sender, SetupExplorerTreeView.OpenDirectoryEventArgs e)
        {
            // The path is wrapped in quotes so a directory with spaces reaches Explorer as one
            // argument.
            Process.Start("explorer.exe", "\"" + e.Directory.Path + "\"");
        }

        private void RefreshSetupExplorerTreeView(object sender, EventArgs e)
        {
            RefreshSetupExplorerTreeView((TreeView)sender);
        }

        private void RefreshSetupExplorerTreeView(TreeView treeView)
        {
            // Rebuilt from a fresh GetSetupInfo call each time rather than from the data bound in
            // Bind.
            new SetupExplorerTreeViewBinder().Refresh(treeView, ViewModel.GetSetupInfo());
        }

        private void OnPlayerModLinkChanged(object sender, EventArgs e)
        {
            RefreshSetupExplorerTreeView(SetupExplorerTreeView);
        }

        private void PopulatePlayerModLinksFromGem(object sender, EventArgs e)
        {
            // Any LinkChanged this reset raises refreshes the tree through OnPlayerModLinkChanged.
            ViewModel.PlayerModLinks.ResetLinksFromGem(ViewModel.UserOptions);
        }

        private void PopulatePlayerModLinksFromDirectoryNames(object sender, EventArgs e)
        {
            ViewModel.PlayerModLinks.ResetLinksFromDirectoryNames(ViewModel.UserOptions);
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // The view model is closed after the form's Closed event has reached other listeners.
            ViewModel.Close();
        }

        private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Names are matched as literal strings, so they must equal the names ShellViewModel
            // reports; others are ignored. The sender cast holds because only
            // ShellViewModel.PropertyChanged is wired here.
            switch (e.PropertyName)
            {
                case "CanSaveSetup":
                    SaveMenuItem.Enabled = ((ShellViewModel)sender).CanSaveSetup;
                    break;

                case "CanSaveSetupAs":
                    SaveAsMenuItem.Enabled = ((ShellViewModel)sender).CanSaveSetupAs;
                    break;

                case "CanCloseSetup":
                    CloseMenuItem.Enabled = ((ShellViewModel)sender).CanCloseSetup;
                    break;

                default:
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The container owns the context menu strip, main menu and VistaMenu created with it
            // in InitializeComponent.
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the tree and the setup tabs side by side in a splitter above a status strip,
        /// builds the File, Tools and Help menus with their shortcuts and Tag strings, and starts
        /// maximized.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShellView));
            this.Splitter = new System.Windows.Forms.SplitContainer();
            this.SetupExplorerTreeView = new ChiefEngineer.WinUI.Views.SetupExplorerTreeView();
            this.SetupTabControl = new System.Windows.Forms.TabControl();
            this.SetupExplorerContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.OpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RefreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ModToolStripComboBoxItem = new System.Windows.Forms.ToolStripComboBox();
            this.MainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.FileMenuItem = new System.Windows.Forms.MenuItem();
            this.NewMenuItem = new System.Windows.Forms.MenuItem();
            this.OpenMenuItem = new System.Windows.Forms.MenuItem();
            this.CloseMenuItem = new System.Windows.Forms.MenuItem();
            this.SaveMenuItem = new System.Windows.Forms.MenuItem();
            this.SaveAsMenuItem = new System.Windows.Forms.MenuItem();
            this.FileSeparatorMenuItem = new System.Windows.Forms.MenuItem();
            this.ExitMenuItem = new System.Windows.Forms.MenuItem();
            this.ToolsMenuItem = new System.Windows.Forms.MenuItem();
            this.GetPlayerModLinksMenuItem = new System.Windows.Forms.MenuItem();
            this.PopulatePlayerModLinksFromGemMenuItem = new System.Windows.Forms.MenuItem();
            this.PopulatePlayerModLinksFromDirectoryNamesMenuItem = new System.Windows.Forms.MenuItem();
            this.HelpMenuItem = new System.Windows.Forms.MenuItem();
            this.AboutMenuItem = new System.Windows.Forms.MenuItem();
            this.StatusStrip = new System.Windows.Forms.StatusStrip();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.VistaMenu = new wyDay.Controls.VistaMenu(this.components);
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.Splitter)).BeginInit();
            this.Splitter.Panel1.SuspendLayout();
            this.Splitter.Panel2.SuspendLayout();
            this.Splitter.SuspendLayout();
            this.SetupExplorerContextMenuStrip.SuspendLayout();
            this.StatusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VistaMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // Splitter
            // 
            this.Splitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Splitter.Location = new System.Drawing.Point(0, 0);
            this.Splitter.Name = "Splitter";
            // 
            // Splitter.Panel1
            // 
            this.Splitter.Panel1.Controls.Add(this.SetupExplorerTreeView);
            // 
            // Splitter.Panel2
            // 
            this.Splitter.Panel2.Controls.Add(this.SetupTabControl);
            this.Splitter.Size = new System.Drawing.Size(1277, 454);
            this.Splitter.SplitterDistance = 201;
            this.Splitter.TabIndex = 0;
            // 
            // SetupExplorerTreeView
            // 
            this.SetupExplorerTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SetupExplorerTreeView.Location = new System.Drawing.Point(0, 0);
            this.SetupExplorerTreeView.Name = "SetupExplorerTreeView";
            this.SetupExplorerTreeView.SetupExplorerContextMenuStrip = null;
            this.SetupExplorerTreeView.Size = new System.Drawing.Size(201, 454);
            this.SetupExplorerTreeView.TabIndex = 1;
            // 
            // SetupTabControl
            // 
            this.SetupTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SetupTabControl.Location = new System.Drawing.Point(0, 0);
            this.SetupTabControl.Name = "SetupTabControl";
            this.SetupTabControl.SelectedIndex = 0;
            this.SetupTabControl.Size = new System.Drawing.Size(1072, 454);
            this.SetupTabControl.TabIndex = 0;
            // 
            // SetupExplorerContextMenuStrip
            // 
            this.SetupExplorerContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenToolStripMenuItem,
            this.RefreshToolStripMenuItem,
            this.ModToolStripComboBoxItem});
            this.SetupExplorerContextMenuStrip.Name = "SetupExplorerContextMenuStrip";
            this.SetupExplorerContextMenuStrip.Size = new System.Drawing.Size(136, 75);
            // 
            // OpenToolStripMenuItem
            // 
            this.OpenToolStripMenuItem.Name = "OpenToolStripMenuItem";
            this.OpenToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.OpenToolStripMenuItem.Tag = "Open";
            this.OpenToolStripMenuItem.Text = "&Open";
            // 
            // RefreshToolStripMenuItem
            // 
            this.RefreshToolStripMenuItem.Name = "RefreshToolStripMenuItem";
            this.RefreshToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.RefreshToolStripMenuItem.Tag = "Refresh";
            this.RefreshToolStripMenuItem.Text = "&Refresh";
            // 
            // ModToolStripComboBoxItem
            // 
            this.ModToolStripComboBoxItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModToolStripComboBoxItem.Name = "ModToolStripComboBoxItem";
            this.ModToolStripComboBoxItem.Size = new System.Drawing.Size(75, 23);
            this.ModToolStripComboBoxItem.Tag = "Mod";
            // 
            // MainMenu
            // 
            this.MainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.FileMenuItem,
            this.ToolsMenuItem,
            this.HelpMenuItem});
            // 
            // FileMenuItem
            // 
            this.FileMenuItem.Index = 0;
            this.FileMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.NewMenuItem,
            this.OpenMenuItem,
            this.CloseMenuItem,
            this.SaveMenuItem,
            this.SaveAsMenuItem,
            this.FileSeparatorMenuItem,
            this.ExitMenuItem});
            this.FileMenuItem.Text = "&File";
            // 
            // NewMenuItem
            // 
            this.NewMenuItem.Index = 0;
            this.NewMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
            this.NewMenuItem.Tag = "filenew";
            this.NewMenuItem.Text = "&New";
            // 
            // OpenMenuItem
            // 
            this.OpenMenuItem.Index = 1;
            this.OpenMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
            this.OpenMenuItem.Tag = "folderopen";
            this.OpenMenuItem.Text = "&Open...";
            // 
            // CloseMenuItem
            // 
            this.CloseMenuItem.Index = 2;
            this.CloseMenuItem.Text = "&Close";
            // 
            // SaveMenuItem
            // 
            this.SaveMenuItem.Index = 3;
            this.SaveMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            this.SaveMenuItem.Tag = "floppydisk";
            this.SaveMenuItem.Text = "&Save";
            // 
            // SaveAsMenuItem
            // 
            this.SaveAsMenuItem.Index = 4;
            this.SaveAsMenuItem.Text = "Save &As...";
            // 
            // FileSeparatorMenuItem
            // 
            this.FileSeparatorMenuItem.Index = 5;
            this.FileSeparatorMenuItem.Text = "-";
            // 
            // ExitMenuItem
            // 
            this.ExitMenuItem.Index = 6;
            this.ExitMenuItem.Shortcut = System.Windows.Forms.Shortcut.AltF4;
            this.ExitMenuItem.Text = "E&xit";
            // 
            // ToolsMenuItem
            // 
            this.ToolsMenuItem.Index = 1;
            this.ToolsMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.GetPlayerModLinksMenuItem});
            this.ToolsMenuItem.Text = "&Tools";
            // 
            // GetPlayerModLinksMenuItem
            // 
            this.GetPlayerModLinksMenuItem.Index = 0;
            this.GetPlayerModLinksMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.PopulatePlayerModLinksFromGemMenuItem,
            this.PopulatePlayerModLinksFromDirectoryNamesMenuItem});
            this.GetPlayerModLinksMenuItem.Text = "&Get Player Mod Links From";
            // 
            // PopulatePlayerModLinksFromGemMenuItem
            // 
            this.PopulatePlayerModLinksFromGemMenuItem.Index = 0;
            this.PopulatePlayerModLinksFromGemMenuItem.Tag = "gem";
            this.PopulatePlayerModLinksFromGemMenuItem.Text = "&GEM...";
            // 
            // PopulatePlayerModLinksFromDirectoryNamesMenuItem
            // 
            this.PopulatePlayerModLinksFromDirectoryNamesMenuItem.Index = 1;
            this.PopulatePlayerModLinksFromDirectoryNamesMenuItem.Tag = "folder";
            this.PopulatePlayerModLinksFromDirectoryNamesMenuItem.Text = "&Folder Names";
            // 
            // HelpMenuItem
            // 
            this.HelpMenuItem.Index = 2;
            this.HelpMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.AboutMenuItem});
            this.HelpMenuItem.Text = "&Help";
            // 
            // AboutMenuItem
            // 
            this.AboutMenuItem.Index = 0;
            this.AboutMenuItem.Text = "&About Chief Engineer";
            // 
            // StatusStrip
            // 
            this.StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel});
            this.StatusStrip.Location = new System.Drawing.Point(0, 454);
            this.StatusStrip.Name = "StatusStrip";
            this.StatusStrip.Size = new System.Drawing.Size(1277, 22);
            this.StatusStrip.TabIndex = 1;
            this.StatusStrip.Text = "Treeview loaded";
            // 
            // StatusLabel
            // 
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // VistaMenu
            // 
            this.VistaMenu.ContainerControl = this;
            // 
            // ShellView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1277, 476);
            this.Controls.Add(this.Splitter);
            this.Controls.Add(this.StatusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Menu = this.MainMenu;
            this.Name = "ShellView";
            this.Text = "Chief Engineer";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Splitter.Panel1.ResumeLayout(false);
            this.Splitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Splitter)).EndInit();
            this.Splitter.ResumeLayout(false);
            this.SetupExplorerContextMenuStrip.ResumeLayout(false);
            this.StatusStrip.ResumeLayout(false);
            this.StatusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VistaMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
