// Stand-in for DevExpress WinForms (XtraBars.Ribbon): a small replacement written for this project; not the vendor's code.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars.Ribbon.ViewInfo;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// Page and group collections, page names and images, and group texts and visibility call
    /// BarNotify.Changed, and RibbonControl and RibbonStatusBar hand their Rebuild methods to
    /// BarNotify.Hook. RibbonControl.Rebuild falls back to the first page when the selected one is
    /// null or removed, recreates the header buttons, fills the body with the selected page's
    /// groups unless minimized, and sets its height to the header plus 96 pixels, or to the header
    /// alone. Changing Minimized rebuilds and raises ScreenModeChanged with FullScreen as its
    /// negation. While minimized, a click on the header of the page whose drop-down is open only
    /// closes it. A right-button release on the header, body or page strips raises
    /// ShowCustomizationMenu, opens a one-item menu that toggles Minimized unless a handler cleared
    /// the flag, and then raises MouseClick in ribbon coordinates.
    /// </summary>
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013 }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonCustomizationMenuEventArgs : EventArgs { public bool ShowCustomizationMenu { get; set; } = true; }
    public delegate void RibbonCustomizationMenuEventHandler(object sender, RibbonCustomizationMenuEventArgs e);

    public class ScreenModeChangedEventArgs : EventArgs
    {
        public ScreenModeChangedEventArgs(bool fullScreen) { FullScreen = fullScreen; }
        public bool FullScreen { get; }
    }
    public delegate void RibbonScreenModeChangedEventHandler(object sender, ScreenModeChangedEventArgs e);

    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public DefaultBoolean AllowFormGlass { get; set; }
    }

    public class RibbonPageGroup : Component
    {
        string text; bool visible = true;
        public string Name { get; set; }
        public string Text { get => text; set { text = value; BarNotify.Changed(); } }
        public bool Visible { get => visible; set { visible = value; BarNotify.Changed(); } }
        public bool ShowCaptionButton { get; set; } = true;
        public bool AllowTextClipping { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public object Clone()
        {
            var g = new RibbonPageGroup { Name = Name, text = text, visible = visible, ShowCaptionButton = ShowCaptionButton, AllowTextClipping = AllowTextClipping };
            foreach (var l in ItemLinks) g.ItemLinks.Add(l.Item);
            return g;
        }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        public RibbonPageGroup GetGroupByName(string name) => this.FirstOrDefault(g => g.Name == name);
        protected override void InsertItem(int index, RibbonPageGroup item) { base.InsertItem(index, item); BarNotify.Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); BarNotify.Changed(); }
    }

    public class RibbonPage : Component
    {
        string name; Image image;
        public string Name { get => name; set { name = value; BarNotify.Changed(); } }
        public Image Image { get => image; set { image = value; BarNotify.Changed(); } }
        public object Tag { get; set; }
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        public RibbonPage GetPageByName(string name) => this.FirstOrDefault(p => p.Name == name);
        protected override void InsertItem(int index, RibbonPage item) { base.InsertItem(index, item); BarNotify.Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); BarNotify.Changed(); }
        protected override void ClearItems() { base.ClearItems(); BarNotify.Changed(); }
    }

    public class RibbonQuickAccessToolbar { public bool ShowCustomizeItem { get; set; } = true; }
    public class RibbonBarManager : BarManager { }

    // The ribbon: a strip of page headers and, below it, the selected page's groups as boxes of large buttons.
    // When minimized only the headers show; a header click opens the page as a drop-down.
    public class RibbonControl : Control, ISupportInitialize
    {
        const int BodyHeight = 96;
        readonly ToolStrip header = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, ShowItemToolTips = false, Padding = new Padding(4, 2, 4, 0) };
        readonly Panel body = new Panel { Dock = DockStyle.Fill, BackColor = SystemColors.ControlLightLight };
        readonly ToolTip tip = new ToolTip();
        ToolStripDropDown popup;
        ContextMenuStrip customizationMenu;
        RibbonPage selected;
        bool minimized;
        string tipText;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Controls.Add(body);
            Controls.Add(header);
            ExpandCollapseItem = new BarButtonItem();
            SearchEditItem = new BarEditItem();
            header.MouseUp += OnChildMouseUp;
            body.MouseUp += OnChildMouseUp;
            header.MouseMove += (s, e) => ShowTip(header, e.Location);
            BarNotify.Hook(this, Rebuild);
        }

        public BarButtonItem ExpandCollapseItem { get; }
        public BarEditItem SearchEditItem { get; }
        public BarItems Items { get; } = new BarItems();
        public int MaxItemId { get; set; }
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// RibbonStyle, ShowApplicationButton, ShowExpandCollapseButton, ShowToolbarCustomizeItem,
        /// ToolbarLocation and Toolbar are only stored in this stub and change nothing on screen,
        /// unlike DevExpress.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public RibbonBarManager Manager { get; } = new RibbonBarManager();
        public event RibbonCustomizationMenuEventHandler ShowCustomizationMenu;
        public event RibbonScreenModeChangedEventHandler ScreenModeChanged;

        public bool Minimized
        {
            get => minimized;
            set
            {
                if (minimized == value) return;
                minimized = value;
                Rebuild();
                ScreenModeChanged?.Invoke(this, new ScreenModeChangedEventArgs(!value));
            }
        }

        public RibbonHitInfo CalcHitInfo(Point pt)
        {
            var hit = new RibbonHitInfo();
            foreach (ToolStripItem t in header.Items)
                if (t.Visible && Offset(t.Bounds, header).Contains(pt)) { hit.Page = t.Tag as RibbonPage; return hit; }
            foreach (var strip in body.Controls.OfType<Control>().SelectMany(g => g.Controls.OfType<ToolStrip>()))
                foreach (ToolStripItem t in strip.Items)
                    if (t.Visible && Offset(t.Bounds, strip).Contains(pt)) { hit.Item = t.Tag as BarItemLink; return hit; }
            return hit;
        }

        Rectangle Offset(Rectangle r, Control c) { r.Location = PointToClient(c.PointToScreen(r.Location)); return r; }

        void ShowTip(Control c, Point p)
        {
            if (ToolTipController == null) return;
            var text = ToolTipController.GetText(this, PointToClient(c.PointToScreen(p)));
            if (string.IsNullOrEmpty(text)) text = header.GetItemAt(p)?.ToolTipText;
            if (text == tipText) return;
            tipText = text;
            tip.SetToolTip(c, text);
        }

        void OnChildMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            var args = new RibbonCustomizationMenuEventArgs();
            ShowCustomizationMenu?.Invoke(this, args);
            var p = PointToClient(((Control)sender).PointToScreen(e.Location));
            if (args.ShowCustomizationMenu)
            {
                if (customizationMenu == null)
                {
                    customizationMenu = new ContextMenuStrip();
                    var mi = new ToolStripMenuItem("Minimizar o friso");
                    mi.Click += (s, a) => Minimized = !minimized;
                    customizationMenu.Items.Add(mi);
                }
                ((ToolStripMenuItem)customizationMenu.Items[0]).Checked = minimized;
                customizationMenu.Show(this, p);
            }
            OnMouseClick(new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta));
        }

        void OnHeaderClick(RibbonPage page)
        {
            bool same = page == selected;
            selected = page;
            if (!minimized) { Rebuild(); return; }
            if (popup != null && popup.Visible) { popup.Close(); if (same) return; }
            RebuildHeader();
            var content = BuildPage(page, () => popup?.Close());
            content.Size = new Size(Math.Max(200, Math.Min(Width, content.PreferredSize.Width + 8)), BodyHeight);
            // the previous popup goes now: disposing it on Closed would pull it from under a dialog its item opened
            popup?.Dispose();
            popup = new ToolStripDropDown { Padding = Padding.Empty };
            popup.Items.Add(new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size });
            popup.Show(this, new Point(0, header.Bottom));
        }

        // The groups of a page, left to right, each a captioned box with a tool strip of large buttons.
        Control BuildPage(RibbonPage page, Action afterClick)
        {
            var flow = new FlowLayoutPanel { WrapContents = false, AutoScroll = true, BackColor = SystemColors.ControlLightLight, Padding = new Padding(2), Font = Font };
            flow.MouseUp += OnChildMouseUp;
            if (page == null) return flow;
            foreach (var g in page.Groups.Where(g => g.Visible))
            {
                var strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill, BackColor = SystemColors.ControlLightLight, ShowItemToolTips = true };
                foreach (var l in g.ItemLinks.Where(l => l.Item.Visible)) strip.Items.Add(BarNotify.CreateView(l, true, false, afterClick));
                strip.MouseUp += OnChildMouseUp;
                strip.MouseMove += (s, e) => ShowTip(strip, e.Location);
                var box = new GroupBox { Text = g.Text, Height = BodyHeight - 8, Margin = new Padding(2, 0, 2, 0), Font = Font };
                box.Width = Math.Max(TextRenderer.MeasureText(g.Text ?? "", box.Font).Width + 20, strip.PreferredSize.Width + 12);
                box.Controls.Add(strip);
                flow.Controls.Add(box);
            }
            return flow;
        }

        void RebuildHeader()
        {
            header.SuspendLayout();
            foreach (ToolStripItem t in header.Items.Cast<ToolStripItem>().ToList()) t.Dispose();
            foreach (var p in Pages)
            {
                var page = p;
                var b = new ToolStripButton(p.Name, p.Image) { Tag = p, Checked = p == selected, ToolTipText = p.Name };
                b.Click += (s, e) => OnHeaderClick(page);
                header.Items.Add(b);
            }
            header.ResumeLayout();
        }

        void Rebuild()
        {
            if (selected == null || !Pages.Contains(selected)) selected = Pages.FirstOrDefault();
            RebuildHeader();
            body.SuspendLayout();
            foreach (Control c in body.Controls.OfType<Control>().ToList()) c.Dispose();
            if (!minimized)
            {
                var content = BuildPage(selected, null);
                content.Dock = DockStyle.Fill;
                body.Controls.Add(content);
            }
            body.ResumeLayout();
            Height = header.PreferredSize.Height + (minimized ? 0 : BodyHeight);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { popup?.Dispose(); customizationMenu?.Dispose(); tip.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit do nothing here, while DevExpress holds back layout updates
        /// between them.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    // The status bar shows its links as tool strip items (right-aligned links at the right).
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            ShowItemToolTips = true;
            BarNotify.Hook(this, Rebuild);
        }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }
        public bool ShowSizeGrip { get => SizingGrip; set => SizingGrip = value; }

        void Rebuild()
        {
            SuspendLayout();
            foreach (ToolStripItem t in Items.Cast<ToolStripItem>().ToList()) t.Dispose();
            foreach (var l in ItemLinks.Where(l => l.Item.Visible)) Items.Add(BarNotify.CreateView(l, false, false));
            ResumeLayout();
        }
    }
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    public class RibbonHitInfo
    {
        public RibbonPage Page { get; internal set; }
        public BarItemLink Item { get; internal set; }
        public bool InPage => Page != null;
        public bool InItem => Item != null;
    }
}
