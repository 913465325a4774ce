/*
 * Loads .ico files into a WinForms ImageList, keyed by the lower-cased name before the first dot.
 * It also sets menu icons through a VistaMenu by walking the main menu's items recursively. The
 * image list always gets the default icon first. A menu item with a string tag takes its icon from
 * the "menu" subfolder. An item with a SetupInfo tag takes its icon from the "chassis" subfolder
 * and falls back to that folder's default icon when the chassis file is missing.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ChiefEngineer.Core;
using wyDay.Controls;

namespace ChiefEngineer.WinUI.Utility
{
	public class IconLoader
	{
		private const string DefaultIcon = "default.ico";

		public void LoadIntoImageList(ImageList imageList, string iconDirectory)
		{
			var iconFilenames = GetIconFilenames(iconDirectory);
			iconFilenames.ForEach(f => AddIconToImageList(f, imageList));
		}

		private List<FileInfo> GetIconFilenames(string iconDirectory)
		{
			// The default icon is filtered out here so that it appears only once, at index 0,
			// after the insert below.
			var iconFilenames = new DirectoryInfo(iconDirectory).GetFiles("*.ico").Where(f => f.Name != DefaultIcon)
				.ToList();
			if (!string.IsNullOrEmpty(DefaultIcon))
			{
				// Default icon must be the first icon to be able to use ImageIndex of 0 for images with no corresponding icons
				iconFilenames.Insert(0, new FileInfo(Path.Combine(iconDirectory, DefaultIcon)));
			}
			return iconFilenames;
		}

		private void AddIconToImageList(FileInfo iconFileInfo, ImageList imageList)
		{
			// The key is the name up to the first dot, lower-cased, so "Fast.Car.ico" becomes
			// "fast".
			imageList.Images.Add(iconFileInfo.Name.Split('.').First().ToLower(),
			                     new Icon(iconFileInfo.FullName, imageList.ImageSize));
		}

		public void LoadIntoMenuItems(MainMenu mainMenu, string iconDirectory, Size iconSize, VistaMenu vistaMenu)
		{
			mainMenu.MenuItems.Cast<MenuItem>().ToList().ForEach(mi => SetIcons(mi, iconDirectory, iconSize, vistaMenu));
		}

		private void SetIcons(MenuItem menuItem, string iconDirectory, Size iconSize, VistaMenu vistaMenu)
		{
			// Untagged items get no icon, but their children are still visited below.
			if (menuItem.Tag != null)
			{
				var iconPath = GetIconPath(menuItem, iconDirectory);
				using (var icon = new Icon(iconPath, iconSize))
					vistaMenu.SetImage(menuItem, icon.ToBitmap());
			}

			menuItem.MenuItems.Cast<MenuItem>().ToList().ForEach(mi => SetIcons(mi, iconDirectory, iconSize, vistaMenu));
		}

		private string GetIconPath(MenuItem menuItem, string iconDirectory)
		{
			if (menuItem.Tag as string != null)
			{
				return Path.Combine(iconDirectory, "menu", menuItem.Tag.ToString() + ".ico");
			}

			if (menuItem.Tag as SetupInfo != null)
			{
				var chassisIconPath = Path.Combine(iconDirectory, "chassis",
				                                   (menuItem.Tag as SetupInfo).Car.Chassis.ToLower() + ".ico");
				return File.Exists(chassisIconPath)
				       	? chassisIconPath
				       	: Path.Combine(iconDirectory, "chassis", DefaultIcon);
			}

			// Any other tag type throws, so every tagged menu item must carry either a string or a
			// SetupInfo.
			throw new System.ArgumentException("Unable to create an icon for menu item " + menuItem.Text, "menuItem");
		}
	}
}
