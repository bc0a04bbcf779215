// Stand-in for DevExpress (not served by any registry here): DevExpress.XtraBars, only the types and
// members that the project's files use, on System.Windows.Forms. The popup menu is a ContextMenuStrip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
    }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject(delegate { });
    }

    public abstract class BarItem : Component
    {
        public string Caption { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public event ItemClickEventHandler ItemClick;

        internal void OnItemClick()
        {
            if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this));
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarHeaderItem : BarItem { }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public string Text { get; set; }
    }

    public class BarManager : Component, ISupportInitialize
    {
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Control Form { get; set; }
        public List<BarItem> Items { get; } = new List<BarItem>();
        public int MaxItemId { get; set; }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        /// <summary>
        /// Bars are never shown in this stub: Bar only holds settings and BarManager docks nothing.
        /// The DevExpress BarManager displays its bars on Form.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// Shows its headers and items (caption and image) at a point; a click on an item raises its ItemClick.
    /// </summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        ContextMenuStrip menu;

        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// The menu is built from LinksPersistInfo on the first call and then reused, so later
        /// changes to links or captions don't appear. A DevExpress PopupMenu shows its current
        /// links.
        /// </summary>
        public void ShowPopup(Point point)
        {
            if (menu == null)
            {
                menu = new ContextMenuStrip();
                foreach (LinkPersistInfo link in LinksPersistInfo)
                {
                    BarItem item = link.Item;
                    if (item is BarHeaderItem)
                    {
                        menu.Items.Add(new ToolStripLabel(item.Caption) { Font = new Font(menu.Font, FontStyle.Bold), ForeColor = Color.DimGray });
                        continue;
                    }
                    ToolStripMenuItem menuItem = new ToolStripMenuItem(item.Caption, item.ImageOptions.Image, delegate { item.OnItemClick(); });
                    AppearanceObject normal = item.ItemAppearance.Normal;
                    if (normal.Options.UseFont && normal.Font != null) menuItem.Font = normal.Font;
                    menu.Items.Add(menuItem);
                }
            }
            menu.Show(point);
        }
    }
}
