// Stand-in for the VistaMenu control (not served by NuGet): shows an image beside a menu item by owner-drawing it.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace wyDay.Controls
{
    public class VistaMenu : Component, ISupportInitialize
    {
        private const int ImageMargin = 22;
        private readonly Dictionary<MenuItem, Image> _images = new Dictionary<MenuItem, Image>();

        public VistaMenu(IContainer container)
        {
            container.Add(this);
        }

        public ContainerControl ContainerControl { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void SetImage(MenuItem menuItem, Image image)
        {
            if (!_images.ContainsKey(menuItem))
            {
                menuItem.OwnerDraw = true;
                menuItem.MeasureItem += OnMeasureItem;
                menuItem.DrawItem += OnDrawItem;
            }
            _images[menuItem] = image;
        }

        private static string GetShortcutText(MenuItem menuItem)
        {
            return menuItem.ShowShortcut && menuItem.Shortcut != Shortcut.None
                ? TypeDescriptor.GetConverter(typeof(Keys)).ConvertToString((Keys)menuItem.Shortcut)
                : string.Empty;
        }

        private void OnMeasureItem(object sender, MeasureItemEventArgs e)
        {
            var menuItem = (MenuItem)sender;
            var text = menuItem.Text.Replace("&", string.Empty) + "    " + GetShortcutText(menuItem);
            var size = e.Graphics.MeasureString(text, SystemInformation.MenuFont);
            e.ItemWidth = ImageMargin + (int)size.Width + 8;
            e.ItemHeight = System.Math.Max(ImageMargin, (int)size.Height + 4);
        }

        private void OnDrawItem(object sender, DrawItemEventArgs e)
        {
            var menuItem = (MenuItem)sender;
            var selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            var color = !menuItem.Enabled ? SystemColors.GrayText : selected ? SystemColors.HighlightText : SystemColors.MenuText;
            e.Graphics.FillRectangle(selected ? SystemBrushes.Highlight : SystemBrushes.Menu, e.Bounds);
            e.Graphics.DrawImage(_images[menuItem], e.Bounds.Left + 3, e.Bounds.Top + (e.Bounds.Height - 16) / 2, 16, 16);
            if (menuItem.IsParent)
            {
                ControlPaint.DrawMenuGlyph(e.Graphics, e.Bounds.Right - 14, e.Bounds.Top + (e.Bounds.Height - 10) / 2, 10, 10, MenuGlyph.Arrow);
            }

            var textBounds = new RectangleF(e.Bounds.Left + ImageMargin, e.Bounds.Top, e.Bounds.Width - ImageMargin - 4, e.Bounds.Height);
            using (var brush = new SolidBrush(color))
            using (var format = new StringFormat { LineAlignment = StringAlignment.Center, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show })
            {
                e.Graphics.DrawString(menuItem.Text, SystemInformation.MenuFont, brush, textBounds, format);
                format.Alignment = StringAlignment.Far;
                e.Graphics.DrawString(GetShortcutText(menuItem), SystemInformation.MenuFont, brush, textBounds, format);
            }
        }
    }
}
