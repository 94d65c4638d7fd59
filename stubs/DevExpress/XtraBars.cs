// Stand-in for DevExpress WinForms (XtraBars): a small replacement written for this project; not the vendor's code.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarLinkUserDefines { None, PaintStyle }
    public enum BarItemPaintStyle { Standard, Caption, CaptionGlyph, CaptionInMenu }

    // Bars, ribbons and status bars redraw their items after any change (on their own thread, once).
    internal static class BarNotify
    {
        internal static event Action Any;
        internal static void Changed() => Any?.Invoke();

        internal static void Hook(Control owner, Action rebuild)
        {
            bool pending = false;
            Action handler = () =>
            {
                if (pending || !owner.IsHandleCreated || owner.IsDisposed) return;
                pending = true;
                try { owner.BeginInvoke((Action)(() => { pending = false; rebuild(); })); } catch (InvalidOperationException) { pending = false; }
            };
            Any += handler;
            owner.HandleCreated += (s, e) => rebuild();
            owner.Disposed += (s, e) => Any -= handler;
        }

        // One tool strip item for one link: a button, a drop-down (sub item), a label (static item) or a combo box (edit item).
        internal static ToolStripItem CreateView(BarItemLink link, bool large, bool inMenu, Action afterClick = null)
        {
            var item = link.Item;
            ToolStripItem t;
            if (item is BarSubItem sub)
            {
                var dd = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                foreach (var l in sub.ItemLinks.Where(l => l.Item.Visible)) dd.DropDownItems.Add(CreateView(l, false, true, afterClick));
                t = dd;
            }
            else if (item is BarEditItem edit && edit.Edit is RepositoryItemComboBox rc)
            {
                var cb = new ToolStripComboBox { AutoSize = false, Width = edit.EditWidth > 0 ? edit.EditWidth : 120 };
                cb.DropDownStyle = rc.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                cb.Items.AddRange(rc.Items.ToArray());
                cb.MaxDropDownItems = Math.Max(1, Math.Min(100, rc.DropDownRows));
                cb.SelectedItem = edit.EditValue;
                if (cb.SelectedIndex < 0 && cb.DropDownStyle == ComboBoxStyle.DropDown) cb.Text = edit.EditValue?.ToString();
                cb.SelectedIndexChanged += (s, e) => { if (cb.SelectedItem != null) edit.EditValue = cb.SelectedItem; };
                t = cb;
            }
            else if (item is BarStaticItem st)
            {
                t = new ToolStripLabel();
                if (st.LeftIndent > 0) t.Margin = new Padding(st.LeftIndent, 1, 0, 2);
            }
            else
            {
                // A BarEditItem whose Edit is not a RepositoryItemComboBox ends up here and is
                // shown as a plain button or menu item. DevExpress hosts the editor of any
                // repository item in the bar.
                t = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
                t.Click += (s, e) => { afterClick?.Invoke(); item.PerformClick(link); };
            }
            if (!(t is ToolStripComboBox))
            {
                t.Text = item.Caption;
                t.Image = large ? item.LargeGlyph ?? item.Glyph : item.Glyph ?? item.LargeGlyph;
            }
            t.Name = item.Name;
            t.Tag = link;
            t.Enabled = item.Enabled;
            t.ToolTipText = item.SuperTip?.Text ?? item.Caption;
            if (item.Alignment == BarItemLinkAlignment.Right) t.Alignment = ToolStripItemAlignment.Right;
            if (large && !inMenu)
            {
                t.TextImageRelation = TextImageRelation.ImageAboveText;
                t.ImageScaling = ToolStripItemImageScaling.None;
                if (t.Image != null && (t.Image.Width > 32 || t.Image.Height > 32)) t.Image = new Bitmap(t.Image, 32, 32);
            }
            return t;
        }
    }

    public class ItemClickEventArgs : EventArgs
    {
        /// <summary>
        /// The link argument is dropped in this stub, so handlers get only Item. DevExpress's
        /// ItemClickEventArgs also exposes the clicked Link.
        /// </summary>
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageOptions
    {
        Image image, largeImage;
        public Image Image { get => image; set { image = value; BarNotify.Changed(); } }
        public Image LargeImage { get => largeImage; set { largeImage = value; BarNotify.Changed(); } }
    }

    public class BarItem : Component
    {
        string caption, name; bool enabled = true;
        BarItemVisibility visibility; BarItemLinkAlignment alignment; SuperToolTip superTip;
        public string Caption { get => caption; set { caption = value; BarNotify.Changed(); } }
        public string Name { get => name; set { name = value; BarNotify.Changed(); } }
        public int Id { get; set; }
        public object Tag { get; set; }
        public Guid CategoryGuid { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; BarNotify.Changed(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; BarNotify.Changed(); } }
        public BarItemLinkAlignment Alignment { get => alignment; set { alignment = value; BarNotify.Changed(); } }
        public SuperToolTip SuperTip { get => superTip; set { superTip = value; BarNotify.Changed(); } }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public Image LargeGlyph { get => ImageOptions.LargeImage; set => ImageOptions.LargeImage = value; }
        internal bool Visible => visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
        public event ItemClickEventHandler ItemClick;
        internal void PerformClick(BarItemLink link) { if (enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this, link)); }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        /// <summary>
        /// The manager argument is ignored here, so the item is not added to that manager's Items.
        /// In DevExpress, the BarItem constructor that takes a manager registers the item with it.
        /// </summary>
        public BarButtonItem(BarManager manager, string caption) { Caption = caption; }
    }

    public class BarStaticItem : BarItem
    {
        int leftIndent;
        public int LeftIndent { get => leftIndent; set { leftIndent = value; BarNotify.Changed(); } }
    }

    public class BarSubItem : BarItem
    {
        public BarSubItem() { LinksPersistInfo = new LinkPersistInfoCollection(this); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinkPersistInfoCollection LinksPersistInfo { get; }
    }

    public class BarEditItem : BarItem
    {
        object editValue; RepositoryItem edit;
        public RepositoryItem Edit { get => edit; set { edit = value; BarNotify.Changed(); } }
        public int EditWidth { get; set; }
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(value, editValue)) return;
                editValue = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                BarNotify.Changed();
            }
        }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        public BarItemLink Add(BarItem item) { var l = new BarItemLink(item); Add(l); return l; }
        public BarItemLink Insert(int index, BarItem item) { var l = new BarItemLink(item); Insert(index, l); return l; }
        public void Remove(BarItem item) { foreach (var l in this.Where(l => l.Item == item).ToList()) Remove(l); }
        protected override void InsertItem(int index, BarItemLink item) { base.InsertItem(index, item); BarNotify.Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); BarNotify.Changed(); }
        protected override void ClearItems() { base.ClearItems(); BarNotify.Changed(); }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        /// <summary>
        /// The user-define flag and paint style are dropped in this stub, so the link is drawn the
        /// same as any other. DevExpress applies the given paint style to that link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item) { }
        internal BarItem Item { get; }
    }

    // Persisted links of a sub item: adding them adds the links the sub item shows.
    public class LinkPersistInfoCollection : List<LinkPersistInfo>
    {
        readonly BarSubItem owner;
        internal LinkPersistInfoCollection(BarSubItem owner) { this.owner = owner; }
        public new void AddRange(IEnumerable<LinkPersistInfo> infos)
        {
            foreach (var i in infos) { Add(i); owner.ItemLinks.Add(i.Item); }
        }
    }

    public class BarItems : List<BarItem> { }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Control Form { get; set; }
        public bool UseF10KeyForMenu { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }
}
